using System.Runtime.InteropServices;

namespace EditorInterop
{
    namespace Option
    {
        /// <summary>The answer edd gives for the video overwrite prompt; each is the bit that offers it in edd's choices.</summary>
        public enum Id
        {
            None = 0,
            Yes = 1,
            No = 2,
            Cancel = 4
        }
    }

    /// <summary>Native class behind edd; it has no data (eda, edb and ety only hand it back).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    public struct VideoMessageBox
    {
    }

    /// <summary>Native class behind edh; it has no data (edf and edg only hand it back).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    public struct UnmanagedImageUtil
    {
    }
}
