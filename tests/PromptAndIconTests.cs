/*
 * Tests drive the overwrite prompt edd and the URI icon loader edh. For edd,
 * VideoOverwriteMessage's static NextResponse and NextException decide how the window answers, and
 * its Last property exposes the window that was shown, so each test checks both the returned Id
 * and the window's buttons and text. For edh, IconFrom hands arena objects to the call, and OnIcon
 * writes into static fields that a semaphore guards, so the test thread can check how many times
 * the callback ran, on which thread, and with which handle.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using EditorDotNet;
using EditorInterop.Option;
using NUnit.Framework;

/// <summary>The overwrite prompt (edd) and the icon from a URI (edh), called as the host calls them.</summary>
public unsafe class PromptAndIconTests
{
    /// <summary>
    /// Allocates 4 bytes from the module arena and fills them with the text; the pointer goes to
    /// edd and is never freed here.
    /// </summary>
    static ATL.ck* CString(string text)
    {
        return Module1.ClrToATLString((ATL.ck*)Module1.@new(4U), text);
    }

    /// <summary>
    /// choices goes straight to edd as its third argument; with 5 the window offers Yes and Cancel.
    /// </summary>
    static Id Prompt(int choices)
    {
        return Module1.edd(CString("Overwrite"), CString("The video exists."), choices);
    }

    /// <summary>
    /// Both hooks are static, so without this a scripted answer or exception would carry into the
    /// next test.
    /// </summary>
    [TearDown]
    public void ClearPrompt()
    {
        VideoOverwriteMessage.NextResponse = null;
        VideoOverwriteMessage.NextException = null;
    }

    [Test]
    public void Choices5OffersYesAndCancelAndYesComesBackAsYes()
    {
        VideoOverwriteMessage.NextResponse = Buttons.Yes;
        Assert.AreEqual(Id.Yes, Prompt(5));
        VideoOverwriteMessage window = VideoOverwriteMessage.Last;
        Assert.AreEqual(Buttons.Yes | Buttons.Cancel, window.Buttons);
        Assert.AreEqual("Overwrite", window.Caption);
        Assert.AreEqual("The video exists.", window.Text);
    }

    [Test]
    public void AnswerNoComesBackAsNo()
    {
        VideoOverwriteMessage.NextResponse = Buttons.No;
        Assert.AreEqual(Id.No, Prompt(7));
    }

    [Test]
    public void AnswerCancelComesBackAsTheCancelBitOfChoices()
    {
        VideoOverwriteMessage.NextResponse = Buttons.Cancel;
        // 5 is binary 101, so a Cancel answer returns the value 4.
        Assert.AreEqual(4, (int)Prompt(5));
    }

    [Test]
    public void WindowClosedWithoutAnswerGivesNone()
    {
        // Nothing is scripted, so the window closes unanswered and edd yields Id.None.
        Assert.AreEqual(Id.None, Prompt(5));
        Assert.AreEqual(Buttons.Yes | Buttons.Cancel, VideoOverwriteMessage.Last.Buttons);
    }

    [Test]
    public void WindowThatThrowsGivesNone()
    {
        VideoOverwriteMessage.NextException = new InvalidOperationException();
        Assert.AreEqual(Id.None, Prompt(5));
    }

    // ---- edh: the callback runs once, off the calling thread ----

    static readonly SemaphoreSlim called = new SemaphoreSlim(0);
    /// <summary>
    /// Written by OnIcon on another thread and read back after the semaphore wait.
    /// </summary>
    static HICON__* received;
    static int calls;
    static int callbackThread;

    static void OnIcon(HICON__* icon)
    {
        received = icon;
        callbackThread = Thread.CurrentThread.ManagedThreadId;
        // Interlocked, because the increment runs on the callback thread.
        Interlocked.Increment(ref calls);
        // Wakes the first Wait in IconFrom; a second Release would let the 200 ms Wait succeed and
        // fail the test.
        called.Release();
    }

    /// <summary>Calls edh with arena copies of url, size and a std::function around OnIcon, frees them
    /// at once (edh must have copied them), and waits for the callback.</summary>
    static HICON__* IconFrom(string url, int width, int height)
    {
        received = null;
        calls = 0;
        // The byte counts 24, 8 and 40 are passed again to delete below.
        std.ky* str = std.ky.Construct((std.ky*)Module1.@new(24U), url);
        std.kz* size = (std.kz*)Module1.@new(8U);
        size->first = width;
        size->second = height;
        std.la* callback = std.la.Construct((std.la*)Module1.@new(40U), &OnIcon);
        Module1.edh(str, size, callback);
        std.ky.Destroy(str);
        Module1.delete(str, 24U);
        Module1.delete(size, 8U);
        std.la.Destroy(callback);
        Module1.delete(callback, 40U);
        // Ten seconds for the one expected call, then 200 ms in which no second call may arrive.
        Assert.IsTrue(called.Wait(TimeSpan.FromSeconds(10)), "callback not called");
        Assert.IsFalse(called.Wait(TimeSpan.FromMilliseconds(200)), "callback called twice");
        Assert.AreEqual(1, calls);
        // The callback must not run on the thread that called edh.
        Assert.AreNotEqual(Thread.CurrentThread.ManagedThreadId, callbackThread);
        return received;
    }

    [Test]
    public void IconFromPngReachesCallbackOnceAtAskedSize()
    {
        // The Guid in "N" form keeps the temp names of parallel runs apart.
        string path = Path.Combine(Path.GetTempPath(), "t5-icon-" + Guid.NewGuid().ToString("N") + ".png");
        try
        {
            // The source is 40×30, unlike the requested 24×16, so the size check shows the image
            // was scaled.
            using (Bitmap source = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(source))
                {
                    g.Clear(Color.Red);
                    g.FillRectangle(Brushes.Blue, 0, 0, 20, 15);
                }
                source.Save(path, ImageFormat.Png);
            }
            // AbsoluteUri turns the local path into a file URI.
            HICON__* icon = IconFrom(new Uri(path).AbsoluteUri, 24, 16);
            Assert.IsTrue(icon != null);
            using (Icon read = Icon.FromHandle((IntPtr)icon))
            {
                Assert.AreEqual(24, read.Width);
                Assert.AreEqual(16, read.Height);
            }
        }
        finally
        {
            // Runs even when an assertion fails, so the temp PNG never stays behind.
            File.Delete(path);
        }
    }

    [Test]
    public void MissingFileReachesCallbackOnceAsNull()
    {
        // This file is never created, so edh must report null, once.
        string path = Path.Combine(Path.GetTempPath(), "t5-missing-" + Guid.NewGuid().ToString("N") + ".png");
        Assert.IsTrue(IconFrom(new Uri(path).AbsoluteUri, 16, 16) == null);
    }
}
