using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace EditorInterop
{
    internal static class ManagedImageUtil
    {
        /// <summary>
        /// Copies the url, the size (width, height) and the callback, then returns. Off the calling
        /// thread it loads the image the url names (a file or an http address), scales it to the
        /// size and calls the callback once with an icon of it, or with null when no image can be
        /// had. The copies are released after the call.
        /// </summary>
        internal static unsafe void GetHiconFromUriAsync(std.ky* url, std.kz* size, std.la* callback)
        {
            std.ky* urlCopy = std.ky.Construct((std.ky*)Module1.@new(24U), url);
            std.kz* sizeCopy = (std.kz*)Module1.@new(8U);
            *sizeCopy = *size;
            std.la* callbackCopy = std.la.Construct((std.la*)Module1.@new(40U), callback);
            Task.Run(() =>
            {
                try
                {
                    std.la.Invoke(callbackCopy, Load(std.ky.ToManaged(urlCopy), sizeCopy->first, sizeCopy->second));
                }
                finally
                {
                    std.ky.Destroy(urlCopy);
                    Module1.delete(urlCopy, 24U);
                    Module1.delete(sizeCopy, 8U);
                    std.la.Destroy(callbackCopy);
                    Module1.delete(callbackCopy, 40U);
                }
            });
        }

        /// <summary>The icon of the image at url scaled to width x height, or null when there is none.</summary>
        static unsafe HICON__* Load(string url, int width, int height)
        {
            try
            {
                Uri uri = new Uri(url);
                byte[] data;
                if (uri.IsFile)
                {
                    data = File.ReadAllBytes(uri.LocalPath);
                }
                else
                {
                    using (WebClient client = new WebClient())
                    {
                        data = client.DownloadData(uri);
                    }
                }
                using (MemoryStream stream = new MemoryStream(data))
                using (Image image = Image.FromStream(stream))
                using (Bitmap scaled = new Bitmap(width, height, PixelFormat.Format32bppArgb))
                {
                    using (Graphics graphics = Graphics.FromImage(scaled))
                    {
                        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        graphics.DrawImage(image, 0, 0, width, height);
                    }
                    return (HICON__*)scaled.GetHicon();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
