/*
 * Forwards calls from native interop objects to managed UI targets: each thunk takes the native
 * interop pointer, steps four bytes into it, resolves the managed object with a per-type
 * Get...Target function and calls the matching member. Arguments are converted on the way in: raw
 * pointers become IntPtr, CSize becomes System.Windows.Size, native strings go through
 * StringFromCString, the zoom list goes through ToManaged, and controller pointers are wrapped in
 * parameter-wrapper objects. Results go back as they are, or through ToNative for sizes and output
 * settings. The thunks keep no state of their own, so each call resolves its target anew. Two
 * small COM helpers, bwv and bwz, send failing HRESULTs to _com_issue_error.
 */
using System;
using ATL;
using GeneratedClasses;
using GeneratedEnums;

internal partial class Module1
{
    /// <summary>
    /// Converts the native string into a managed string, using the length from GetLength and the
    /// character buffer from GetString. The string is built from exactly that many characters rather than
    /// by scanning for a terminator, so the reported length must match the buffer.
    /// </summary>
    internal static unsafe string StringFromCString(ck* _from_obj)
    {
        // GetLength's result is cast to uint before it is widened to ulong, so a negative length
        // such as -1 becomes 4294967295 and fails the check below instead of reaching the string
        // constructor as a negative count.
        ulong size = (uint)GetLength((CSimpleStringT*)(_from_obj));
        // Only the pointer is read here; the characters must stay valid until the constructor
        // below has copied them.
        char* buffer = GetString((CSimpleStringT*)(_from_obj));
        // Guards the later cast to int: a length of 2147483648 would wrap to a negative int.
        // Lengths from 0 through Int32.MaxValue pass, and 0 produces an empty string.
        if (size > Int32.MaxValue)
        {
            throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        // The string constructor copies exactly size characters into new managed memory, so the
        // result stays valid after the native string changes or is freed. Embedded zero characters
        // inside that range are kept.
        return new string(buffer, 0, (int)size);
    }
    /// <summary>
    /// Turns an HRESULT into an error path: any code with the top bit set is negative and goes to
    /// _com_issue_error. Zero and positive codes return without effect, so callers can wrap a COM
    /// call's result in it and continue only on success.
    /// </summary>
    internal static unsafe void bwv(int hr)
    {
        // Only the sign is tested, so a positive success code such as 1 counts as success just
        // like 0.
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }
    /// <summary>
    /// Copies the VARIANT at varSrc into the storage at a and returns a, so the call can be used
    /// inside an expression. The storage at a must be writable. On success the copy belongs to the
    /// caller, who must clear it later.
    /// </summary>
    internal static unsafe _variant_t* bwz(_variant_t* a, _variant_t* varSrc)
    {
        // VariantInit marks the destination empty first. VariantCopy clears its destination before
        // copying, and on uninitialized storage that clear would act on whatever bytes were there.
        VariantInit((tagVARIANT *) (a));
        // VariantCopy duplicates BSTR contents and adds a reference to interface pointers, so the
        // destination holds its own value independent of varSrc.
        var hr = VariantCopy((tagVARIANT *) (a), (tagVARIANT *) (varSrc));
        if (hr < 0)
        {
            // A failed copy goes through the same error path as bwv, and a is not returned.
            _com_issue_error(hr);
        }
        return a;
    }
    /// <summary>
    /// Every Panel thunk passes the address four bytes past the start of the CPanelInterop object
    /// to GetPanelTarget and calls the managed panel it returns. The offset must agree with the
    /// native object's layout. It is repeated in each thunk, so a change must be made in all of
    /// them. The orientation enum is returned unchanged.
    /// </summary>
    internal static unsafe PanelOrientation.PanelOrientation PanelGetPanelOrientation(CPanelInterop* a) { return GetPanelTarget((fg*)((byte*)(a) + 4)).GetPanelOrientation(); }
    /// <summary>
    /// Converts the native CSize with ToManaged before handing it to the managed panel.
    /// </summary>
    internal static unsafe void PanelSetSize(CPanelInterop* a, CSize* size)
    {
        // The native size is dereferenced, so the pointer must not be null; ToManaged works on the
        // copied value.
        System.Windows.Size windowsSize = ToManaged(*size);
        GetPanelTarget((fg*)((byte*)(a) + 4)).SetSize(windowsSize);
    }
    /// <summary>
    /// The caller supplies the storage for the result. ToNative fills it from the managed size, and
    /// the same pointer is returned, so the native caller gets back the address it passed.
    /// </summary>
    internal static unsafe CSize* PanelGetSize(CPanelInterop* a, CSize* result)
    {
        System.Windows.Size size = GetPanelTarget((fg*)((byte*)(a) + 4)).GetSize();
        // Whatever result already held is overwritten by ToNative before the pointer is returned.
        ToNative(result, size);
        return result;
    }
    internal static unsafe void PanelCreatePanelContainer(CPanelInterop* a, void* parent)
    {
        // The parent handle is only reinterpreted as an IntPtr: no ownership changes hands and
        // nothing about the handle is validated here.
        System.IntPtr safeParent = (System.IntPtr)parent;
        GetPanelTarget((fg*)((byte*)(a) + 4)).CreatePanelContainer(safeParent);
    }
    /// <summary>
    /// Each call wraps the native controller pointer in a new
    /// ManagedPanelControllerParameterWrapper, so the managed panel never handles the raw pointer.
    /// Repeated calls hand over separate wrappers around the same pointer.
    /// </summary>
    internal static unsafe void PanelSetPanelController(CPanelInterop* a, IPanelController* controller) { GetPanelTarget((fg*)((byte*)(a) + 4)).SetPanelController(new ManagedPanelControllerParameterWrapper(controller)); }
    /// <summary>
    /// U1 marshaling returns the bool as a single byte, matching a one-byte native bool rather than
    /// a four-byte BOOL.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PanelTranslateAccel(CPanelInterop* a, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
    {
        // The three message values arrive as raw pointers and are turned into IntPtr so the
        // managed target needs no unsafe code. The message id, point coordinates and time pass
        // through unchanged.
        System.IntPtr safeWParam;
        System.IntPtr safeLParam;
        System.IntPtr safeHWND;
        safeWParam = (System.IntPtr)wParam;
        safeLParam = (System.IntPtr)lParam;
        safeHWND = (System.IntPtr)hwnd;
        // lParam is passed before wParam, in the same order as this thunk's own parameters. The
        // managed TranslateAccel must take them in that order, or the two values would arrive
        // swapped.
        return GetPanelTarget((fg*)((byte*)(a) + 4)).TranslateAccel(safeHWND, message, safeLParam, safeWParam, pt_x, pt_y, time);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PanelTranslateChar(CPanelInterop* a, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
    {
        // Same pointer-to-IntPtr conversion as the accelerator thunk, for character messages.
        System.IntPtr safeWParam;
        System.IntPtr safeLParam;
        System.IntPtr safeHWND;
        safeWParam = (System.IntPtr)wParam;
        safeLParam = (System.IntPtr)lParam;
        safeHWND = (System.IntPtr)hwnd;
        // Argument order matches TranslateAccel, with lParam ahead of wParam. The bool the panel
        // returns goes back to the native caller as one byte.
        return GetPanelTarget((fg*)((byte*)(a) + 4)).TranslateChar(safeHWND, message, safeLParam, safeWParam, pt_x, pt_y, time);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PanelOnMnemonic(CPanelInterop* a, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
    {
        // Same conversion again, for mnemonic handling.
        System.IntPtr safeWParam;
        System.IntPtr safeLParam;
        System.IntPtr safeHWND;
        safeWParam = (System.IntPtr)wParam;
        safeLParam = (System.IntPtr)lParam;
        safeHWND = (System.IntPtr)hwnd;
        // The panel's answer is returned directly; nothing here interprets the message.
        return GetPanelTarget((fg*)((byte*)(a) + 4)).OnMnemonic(safeHWND, message, safeLParam, safeWParam, pt_x, pt_y, time);
    }
    /// <summary>
    /// ToolsManager thunks use GetToolsManagerTarget with the same four-byte offset and forward
    /// their arguments without conversion.
    /// </summary>
    internal static unsafe void ToolsManagerSyncCurrentToolProperties(CToolsManagerInterop* a) { GetToolsManagerTarget((ff*)((byte*)(a) + 4)).SyncCurrentToolProperties(); }
    /// <summary>
    /// The tool index reaches the managed side with no range check here, so the target decides what
    /// happens to out-of-range values.
    /// </summary>
    internal static unsafe void ToolsManagerSetSelectedTool(CToolsManagerInterop* a, int index) { GetToolsManagerTarget((ff*)((byte*)(a) + 4)).SetSelectedTool(index); }
    internal static unsafe void ToolsManagerSaveToolsConfig(CToolsManagerInterop* a) { GetToolsManagerTarget((ff*)((byte*)(a) + 4)).SaveToolsConfig(); }
    /// <summary>
    /// The U1 attribute on the parameter reads the native bool as one byte before it is forwarded.
    /// </summary>
    internal static unsafe void ToolsManagerSetCantSnapSelectionMsgState(CToolsManagerInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool msgState) { GetToolsManagerTarget((ff*)((byte*)(a) + 4)).SetCantSnapSelectionMsgState(msgState); }
    /// <summary>
    /// BottomPanel thunks resolve their target with GetBottomPanelTarget at the same four-byte
    /// offset.
    /// </summary>
    internal static unsafe void BottomPanelShowTrayOnboardingPopup(CBottomPanelInterop* a) { GetBottomPanelTarget((fe*)((byte*)(a) + 4)).ShowTrayOnboardingPopup(); }
    /// <summary>
    /// The popup method's bool result is returned as a single byte, like the other bool-returning
    /// thunks.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BottomPanelShowEffectsOnboardingPopup(CBottomPanelInterop* a) { return GetBottomPanelTarget((fe*)((byte*)(a) + 4)).ShowEffectsOnboardingPopup(); }
    /// <summary>
    /// The calls below go through the Panels.IPanelInterop interface rather than the target's own
    /// type. This gives the bottom panel the same panel protocol as the Panel thunks above,
    /// answered by its implementation of that interface.
    /// </summary>
    internal static unsafe PanelOrientation.PanelOrientation BottomPanelGetPanelOrientation(CBottomPanelInterop* a) { return ((Panels.IPanelInterop)GetBottomPanelTarget((fe*)((byte*)(a) + 4))).GetPanelOrientation(); }
    internal static unsafe void BottomPanelSetSize(CBottomPanelInterop* a, CSize* size)
    {
        // The size pointer is dereferenced, so it must not be null, as in PanelSetSize.
        System.Windows.Size windowsSize = ToManaged(*size);
        ((Panels.IPanelInterop)GetBottomPanelTarget((fe*)((byte*)(a) + 4))).SetSize(windowsSize);
    }
    internal static unsafe CSize* BottomPanelGetSize(CBottomPanelInterop* a, CSize* result)
    {
        // As in PanelGetSize, the result is written into caller-supplied storage and that same
        // pointer is returned.
        System.Windows.Size size = ((Panels.IPanelInterop)GetBottomPanelTarget((fe*)((byte*)(a) + 4))).GetSize();
        ToNative(result, size);
        return result;
    }
    internal static unsafe void BottomPanelCreatePanelContainer(CBottomPanelInterop* a, void* parent)
    {
        // The parent handle is wrapped without any ownership change.
        System.IntPtr safeParent = (System.IntPtr)parent;
        ((Panels.IPanelInterop)GetBottomPanelTarget((fe*)((byte*)(a) + 4))).CreatePanelContainer(safeParent);
    }
    /// <summary>
    /// A new wrapper is created on every call, just as PanelSetPanelController does.
    /// </summary>
    internal static unsafe void BottomPanelSetPanelController(CBottomPanelInterop* a, IPanelController* controller) { ((Panels.IPanelInterop)GetBottomPanelTarget((fe*)((byte*)(a) + 4))).SetPanelController(new ManagedPanelControllerParameterWrapper(controller)); }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BottomPanelTranslateAccel(CBottomPanelInterop* a, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
    {
        // Same conversion of hwnd, lParam and wParam as in the Panel message thunks.
        System.IntPtr safeWParam;
        System.IntPtr safeLParam;
        System.IntPtr safeHWND;
        safeWParam = (System.IntPtr)wParam;
        safeLParam = (System.IntPtr)lParam;
        safeHWND = (System.IntPtr)hwnd;
        // lParam precedes wParam here as in PanelTranslateAccel, so both paths deliver the same
        // argument layout.
        return ((Panels.IPanelInterop)GetBottomPanelTarget((fe*)((byte*)(a) + 4))).TranslateAccel(safeHWND, message, safeLParam, safeWParam, pt_x, pt_y, time);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BottomPanelTranslateChar(CBottomPanelInterop* a, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
    {
        System.IntPtr safeWParam;
        System.IntPtr safeLParam;
        System.IntPtr safeHWND;
        safeWParam = (System.IntPtr)wParam;
        safeLParam = (System.IntPtr)lParam;
        safeHWND = (System.IntPtr)hwnd;
        // Same forwarding as the accelerator thunk above, for character messages.
        return ((Panels.IPanelInterop)GetBottomPanelTarget((fe*)((byte*)(a) + 4))).TranslateChar(safeHWND, message, safeLParam, safeWParam, pt_x, pt_y, time);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BottomPanelOnMnemonic(CBottomPanelInterop* a, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
    {
        System.IntPtr safeWParam;
        System.IntPtr safeLParam;
        System.IntPtr safeHWND;
        safeWParam = (System.IntPtr)wParam;
        safeLParam = (System.IntPtr)lParam;
        safeHWND = (System.IntPtr)hwnd;
        // Same forwarding again, for mnemonics.
        return ((Panels.IPanelInterop)GetBottomPanelTarget((fe*)((byte*)(a) + 4))).OnMnemonic(safeHWND, message, safeLParam, safeWParam, pt_x, pt_y, time);
    }
    /// <summary>
    /// Zoom thunks use GetZoomTarget at the four-byte offset. Index and value reach the control
    /// without range checks here.
    /// </summary>
    internal static unsafe void ZoomSetZoomSliderIndex(CZoomInterop* a, int index) { GetZoomTarget((fd*)((byte*)(a) + 4)).SetZoomSliderIndex(index); }
    internal static unsafe void ZoomSetZoomSliderValue(CZoomInterop* a, int value) { GetZoomTarget((fd*)((byte*)(a) + 4)).SetZoomSliderValue(value); }
    /// <summary>
    /// The native list container is converted into a managed collection by ToManaged before the zoom
    /// control sees it.
    /// </summary>
    internal static unsafe void ZoomSetZoomLevels(CZoomInterop* a, CIntListContainer* zoomLevels) { GetZoomTarget((fd*)((byte*)(a) + 4)).SetZoomLevels(ToManaged(zoomLevels)); }
    /// <summary>
    /// Both zoom flags are read as one-byte bools and forwarded unchanged.
    /// </summary>
    internal static unsafe void ZoomSetZoomModeSnapToTicks(CZoomInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSnapToTicks) { GetZoomTarget((fd*)((byte*)(a) + 4)).SetZoomModeSnapToTicks(bSnapToTicks); }
    internal static unsafe void ZoomSetShrinkToFit(CZoomInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bShrinkToFit) { GetZoomTarget((fd*)((byte*)(a) + 4)).SetShrinkToFit(bShrinkToFit); }
    internal static unsafe void VideoPlaybackCreateControls(CVideoPlaybackInterop* a, void* parentHwnd)
    {
        // The parent window handle for the playback controls is wrapped as an IntPtr with no
        // validation.
        System.IntPtr safeParentHwnd = (System.IntPtr)parentHwnd;
        GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).CreateControls(safeParentHwnd);
    }
    /// <summary>
    /// The playback controller pointer gets a fresh ManagedVideoPlaybackControllerParameterWrapper
    /// on each call, so the managed side never holds the raw pointer.
    /// </summary>
    internal static unsafe void VideoPlaybackSetVideoPlaybackController(CVideoPlaybackInterop* a, IVideoPlaybackController* controller) { GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).SetVideoPlaybackController(new ManagedVideoPlaybackControllerParameterWrapper(controller)); }
    /// <summary>
    /// Width and height come back as plain ints from the managed control.
    /// </summary>
    internal static unsafe int VideoPlaybackGetWidth(CVideoPlaybackInterop* a) { return GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).GetWidth(); }
    internal static unsafe int VideoPlaybackGetHeight(CVideoPlaybackInterop* a) { return GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).GetHeight(); }
    internal static unsafe double VideoPlaybackGetScrubberMin(CVideoPlaybackInterop* a) { return GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).GetScrubberMin(); }
    /// <summary>
    /// Scrubber bounds and position pass through as doubles. Nothing here checks that the minimum
    /// stays below the maximum or that the position lies between them.
    /// </summary>
    internal static unsafe void VideoPlaybackSetScrubberMin(CVideoPlaybackInterop* a, double min) { GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).SetScrubberMin(min); }
    internal static unsafe double VideoPlaybackGetScrubberMax(CVideoPlaybackInterop* a) { return GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).GetScrubberMax(); }
    internal static unsafe void VideoPlaybackSetScrubberMax(CVideoPlaybackInterop* a, double max) { GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).SetScrubberMax(max); }
    internal static unsafe void VideoPlaybackSetScrubberPosition(CVideoPlaybackInterop* a, double pos) { GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).SetScrubberPosition(pos); }
    internal static unsafe void VideoPlaybackSetCutMode(CVideoPlaybackInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool cutMode) { GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).SetCutMode(cutMode); }
    /// <summary>
    /// The frame epsilon and the left and right frame positions are forwarded unchanged; any
    /// comparison using them happens in the managed control.
    /// </summary>
    internal static unsafe void VideoPlaybackSetFrameEpsilon(CVideoPlaybackInterop* a, double frameEpsilon) { GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).SetFrameEpsilon(frameEpsilon); }
    internal static unsafe void VideoPlaybackSetLeftFramePosition(CVideoPlaybackInterop* a, double pos) { GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).SetLeftFramePosition(pos); }
    internal static unsafe void VideoPlaybackSetRightFramePosition(CVideoPlaybackInterop* a, double pos) { GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).SetRightFramePosition(pos); }
    internal static unsafe void VideoPlaybackSetTotalVideoTime(CVideoPlaybackInterop* a, double totalTimeInSeconds) { GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).SetTotalVideoTime(totalTimeInSeconds); }
    /// <summary>
    /// The time in seconds and the frame id travel together in one call, so the managed side
    /// receives both values at once.
    /// </summary>
    internal static unsafe void VideoPlaybackSetCurrentVideoTime(CVideoPlaybackInterop* a, double currentTimeInSeconds, int frameId) { GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).SetCurrentVideoTime(currentTimeInSeconds, frameId); }
    internal static unsafe void VideoPlaybackSetPlayPauseState(CVideoPlaybackInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bStateToSwitchIsPlayingTo) { GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).SetPlayPauseState(bStateToSwitchIsPlayingTo); }
    /// <summary>
    /// The color components are separate ints with no clamping here; values outside 0 to 255 reach
    /// the target as given.
    /// </summary>
    internal static unsafe void VideoPlaybackSetBackgroundColor(CVideoPlaybackInterop* a, int r, int g, int b) { GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).SetBackgroundColor(r, g, b); }
    internal static unsafe void VideoPlaybackSetVolumeControlVisible(CVideoPlaybackInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isVisible) { GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).SetVolumeControlVisible(isVisible); }
    internal static unsafe void VideoPlaybackSetFramesPerSecond(CVideoPlaybackInterop* a, double fps) { GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).SetFramesPerSecond(fps); }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool VideoPlaybackShowVideoRotateDialog(CVideoPlaybackInterop* a, void* parentHandle)
    {
        System.IntPtr safeParentHandle;
        // The dialog's parent handle is wrapped like the other handles, and the dialog's bool
        // result is returned as one byte.
        safeParentHandle = (System.IntPtr)parentHandle;
        return GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).ShowVideoRotateDialog(safeParentHandle);
    }
    internal static unsafe void VideoPlaybackSetIsAnimatedGif(CVideoPlaybackInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isGif) { GetVideoPlaybackTarget((fc*)((byte*)(a) + 4)).SetIsAnimatedGif(isGif); }
    /// <summary>
    /// Shows the program-output dialog and converts its managed result to a native
    /// CProgramOutputSettings pointer with ToNative.
    /// </summary>
    internal static unsafe CProgramOutputSettings* EditorShareManagerShowSelectProgramOutputDialog(CEditorShareManagerInterop* a) { return ToNative(GetShareManagerTarget((fb*)((byte*)(a) + 4)).ShowSelectProgramOutputDialog()); }
    /// <summary>
    /// The show flag and the x and y position arrive in one call, so a single call can both
    /// position and show or hide the floaty.
    /// </summary>
    internal static unsafe void CropFloatyShow(CCropFloaty* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool show, int x, int y) { GetCropFloatyTarget((fa*)((byte*)(a) + 4)).Show(show, x, y); }
    /// <summary>
    /// PaintProperties thunks use GetPaintPropertiesTarget at the four-byte offset. Enum values
    /// such as the tool mode are passed as they are, without validation.
    /// </summary>
    internal static unsafe void PaintPropertiesSetToolMode(CPaintPropertiesInterop* a, ToolMode.ToolMode toolMode) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetToolMode(toolMode); }
    internal static unsafe void PaintPropertiesSetThumbnail(CPaintPropertiesInterop* a, void* hBitmap)
    {
        // The bitmap handle is only reinterpreted as an IntPtr; this thunk neither frees nor
        // duplicates it.
        System.IntPtr safeHBitmap = (System.IntPtr)hBitmap;
        GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetThumbnail(safeHBitmap);
    }
    internal static unsafe void PaintPropertiesSetSelectionToolShape(CPaintPropertiesInterop* a, SelectionShape.SelectionShape shape) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetSelectionToolShape(shape); }
    internal static unsafe void PaintPropertiesSetOpacity(CPaintPropertiesInterop* a, int opacity) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetOpacity(opacity); }
    internal static unsafe void PaintPropertiesSetStrokeWidth(CPaintPropertiesInterop* a, int strokeWidth) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetStrokeWidth(strokeWidth); }
    /// <summary>
    /// The Argb setters take alpha as an extra first argument. The Rgb variants below omit it,
    /// leaving any alpha choice to the target.
    /// </summary>
    internal static unsafe void PaintPropertiesSetForegroundArgb(CPaintPropertiesInterop* a, int alpha, int r, int g, int b) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetForegroundArgb(alpha, r, g, b); }
    internal static unsafe void PaintPropertiesSetForegroundRgb(CPaintPropertiesInterop* a, int r, int g, int b) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetForegroundRgb(r, g, b); }
    internal static unsafe void PaintPropertiesSetBackgroundArgb(CPaintPropertiesInterop* a, int alpha, int r, int g, int b) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetBackgroundArgb(alpha, r, g, b); }
    internal static unsafe void PaintPropertiesSetBackgroundRgb(CPaintPropertiesInterop* a, int r, int g, int b) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetBackgroundRgb(r, g, b); }
    internal static unsafe void PaintPropertiesSetShadowArgb(CPaintPropertiesInterop* a, int alpha, int r, int g, int b) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetShadowArgb(alpha, r, g, b); }
    internal static unsafe void PaintPropertiesSetShadowRgb(CPaintPropertiesInterop* a, int r, int g, int b) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetShadowRgb(r, g, b); }
    /// <summary>
    /// The native font name is converted with StringFromCString, so an oversized length throws before
    /// the setter runs.
    /// </summary>
    internal static unsafe void PaintPropertiesSetFontFamily(CPaintPropertiesInterop* a, ck* fontFamily) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetFontFamily(StringFromCString(fontFamily)); }
    /// <summary>
    /// Font size, padding and maximum padding are forwarded as ints, and nothing here relates
    /// padding to its maximum.
    /// </summary>
    internal static unsafe void PaintPropertiesSetFontSize(CPaintPropertiesInterop* a, int fontSize) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetFontSize(fontSize); }
    internal static unsafe void PaintPropertiesSetToolPadding(CPaintPropertiesInterop* a, int padding) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetToolPadding(padding); }
    internal static unsafe void PaintPropertiesSetToolMaxPadding(CPaintPropertiesInterop* a, int maxPadding) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetToolMaxPadding(maxPadding); }
    /// <summary>
    /// Line and arrow dash, type, cap and style settings are separate thunks, so each property of
    /// the start and end of a line is set on its own.
    /// </summary>
    internal static unsafe void PaintPropertiesSetLineDash(CPaintPropertiesInterop* a, LineDash.LineDash dash) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetLineDash(dash); }
    internal static unsafe void PaintPropertiesSetArrowDash(CPaintPropertiesInterop* a, LineDash.LineDash dash) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetArrowDash(dash); }
    internal static unsafe void PaintPropertiesSetToolDropShadow(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool shadow) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetToolDropShadow(shadow); }
    internal static unsafe void PaintPropertiesSetLineType(CPaintPropertiesInterop* a, LineType.LineType lineType) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetLineType(lineType); }
    internal static unsafe void PaintPropertiesSetArrowType(CPaintPropertiesInterop* a, LineType.LineType lineType) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetArrowType(lineType); }
    internal static unsafe void PaintPropertiesSetLineStartCap(CPaintPropertiesInterop* a, LineCap.LineCap lineCap) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetLineStartCap(lineCap); }
    internal static unsafe void PaintPropertiesSetLineEndCap(CPaintPropertiesInterop* a, LineCap.LineCap lineCap) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetLineEndCap(lineCap); }
    internal static unsafe void PaintPropertiesSetArrowStyleStart(CPaintPropertiesInterop* a, ArrowStyle.ArrowStyle arrowStyle) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetArrowStyleStart(arrowStyle); }
    internal static unsafe void PaintPropertiesSetArrowStyleEnd(CPaintPropertiesInterop* a, ArrowStyle.ArrowStyle arrowStyle) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetArrowStyleEnd(arrowStyle); }
    internal static unsafe void PaintPropertiesSetArrowStartCap(CPaintPropertiesInterop* a, LineCap.LineCap arrowCap) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetArrowStartCap(arrowCap); }
    internal static unsafe void PaintPropertiesSetArrowEndCap(CPaintPropertiesInterop* a, LineCap.LineCap arrowCap) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetArrowEndCap(arrowCap); }
    internal static unsafe void PaintPropertiesSetShapeShape(CPaintPropertiesInterop* a, ShapeShape.ShapeShape shape) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetShapeShape(shape); }
    internal static unsafe void PaintPropertiesSetCalloutShape(CPaintPropertiesInterop* a, CalloutShape.CalloutShape shape) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetCalloutShape(shape); }
    internal static unsafe void PaintPropertiesSetStepStyle(CPaintPropertiesInterop* a, StepStyle.StepStyle style) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetStepStyle(style); }
    internal static unsafe void PaintPropertiesSetStepSequenceType(CPaintPropertiesInterop* a, StepSequenceType.StepSequenceType sequenceType) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetStepSequenceType(sequenceType); }
    /// <summary>
    /// The step value is converted with StringFromCString and has the same length limit as the other strings.
    /// </summary>
    internal static unsafe void PaintPropertiesSetStepValue(CPaintPropertiesInterop* a, ck* value) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetStepValue(StringFromCString(value)); }
    /// <summary>
    /// Width and height are forwarded as two separate ints.
    /// </summary>
    internal static unsafe void PaintPropertiesSetStepSize(CPaintPropertiesInterop* a, int w, int h) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetStepSize(w, h); }
    internal static unsafe void PaintPropertiesSetSelectionBold(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bold) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetSelectionBold(bold); }
    internal static unsafe void PaintPropertiesSetSelectionItalic(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool italic) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetSelectionItalic(italic); }
    internal static unsafe void PaintPropertiesSetSelectionUnderline(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool underline) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetSelectionUnderline(underline); }
    internal static unsafe void PaintPropertiesSetSelectionRgb(CPaintPropertiesInterop* a, int r, int g, int b) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetSelectionRgb(r, g, b); }
    internal static unsafe void PaintPropertiesSetTextOutlineRgb(CPaintPropertiesInterop* a, int r, int g, int b) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetTextOutlineRgb(r, g, b); }
    /// <summary>
    /// Outline width and the colors above are forwarded unchanged, with no range checks.
    /// </summary>
    internal static unsafe void PaintPropertiesSetTextOutlineWidth(CPaintPropertiesInterop* a, int width) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetTextOutlineWidth(width); }
    internal static unsafe void PaintPropertiesSetPenShape(CPaintPropertiesInterop* a, PenShape.PenShape shape) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetPenShape(shape); }
    internal static unsafe void PaintPropertiesSetBlurType(CPaintPropertiesInterop* a, BlurType.BlurType type) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetBlurType(type); }
    internal static unsafe void PaintPropertiesSetBlurIntensity(CPaintPropertiesInterop* a, int intensity) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetBlurIntensity(intensity); }
    internal static unsafe void PaintPropertiesSetToolTextHAlign(CPaintPropertiesInterop* a, ToolTextHAlign.ToolTextHAlign align) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetToolTextHAlign(align); }
    internal static unsafe void PaintPropertiesSetToolTextVAlign(CPaintPropertiesInterop* a, ToolTextVAlign.ToolTextVAlign align) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetToolTextVAlign(align); }
    /// <summary>
    /// The shadow direction arrives as two doubles and is passed on unchanged.
    /// </summary>
    internal static unsafe void PaintPropertiesSetShadowDirection(CPaintPropertiesInterop* a, double x, double y) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetShadowDirection(x, y); }
    internal static unsafe void PaintPropertiesSetTolerance(CPaintPropertiesInterop* a, int tolerance) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetTolerance(tolerance); }
    internal static unsafe void PaintPropertiesSetAntialiasing(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool antialiasing) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetAntialiasing(antialiasing); }
    /// <summary>
    /// The stamp file name is converted with StringFromCString before it is forwarded.
    /// </summary>
    internal static unsafe void PaintPropertiesSetStampFile(CPaintPropertiesInterop* a, ck* stampFile) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetStampFile(StringFromCString(stampFile)); }
    /// <summary>
    /// Start and end arrow widths are set by separate calls, each forwarded unchanged.
    /// </summary>
    internal static unsafe void PaintPropertiesSetArrowStartWidth(CPaintPropertiesInterop* a, int newW) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetArrowStartWidth(newW); }
    internal static unsafe void PaintPropertiesSetArrowEndWidth(CPaintPropertiesInterop* a, int newW) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetArrowEndWidth(newW); }
    internal static unsafe void PaintPropertiesSetCalloutGradient(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool gradient) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetCalloutGradient(gradient); }
    internal static unsafe void PaintPropertiesSetCreateAsVector(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool vector) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetCreateAsVector(vector); }
    internal static unsafe void PaintPropertiesSetShadowOpacity(CPaintPropertiesInterop* a, int opacity) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetShadowOpacity(opacity); }
    internal static unsafe void PaintPropertiesSetShadowBlur(CPaintPropertiesInterop* a, int blur) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetShadowBlur(blur); }
    internal static unsafe void PaintPropertiesSetCutOutStyle(CPaintPropertiesInterop* a, CutOutType.CutOutType cutoutStyle) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetCutOutStyle(cutoutStyle); }
    internal static unsafe void PaintPropertiesSetMagnifyScale(CPaintPropertiesInterop* a, int scale) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetMagnifyScale(scale); }
    /// <summary>
    /// The magic-wand and magic-lasso tolerances are separate values, each forwarded by its own
    /// thunk.
    /// </summary>
    internal static unsafe void PaintPropertiesSetSelectionMagicWandTolerance(CPaintPropertiesInterop* a, int selectionMagicWandTolerance) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetSelectionMagicWandTolerance(selectionMagicWandTolerance); }
    internal static unsafe void PaintPropertiesSetSelectionMagicLassoTolerance(CPaintPropertiesInterop* a, int selectionMagicLassoTolerance) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetSelectionMagicLassoTolerance(selectionMagicLassoTolerance); }
    internal static unsafe void PaintPropertiesSetGlobalColorSelection(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool global) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetGlobalColorSelection(global); }
    internal static unsafe void PaintPropertiesSetIsLassoMode(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isLassoMode) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetIsLassoMode(isLassoMode); }
    internal static unsafe void PaintPropertiesSetSelectionFillType(CPaintPropertiesInterop* a, SelectionFillOptions.SelectionFillOptions bgFill) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetSelectionFillType(bgFill); }
    internal static unsafe void PaintPropertiesSetSelectionFillPreset(CPaintPropertiesInterop* a, SelectionFillPresets.SelectionFillPresets preset) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetSelectionFillPreset(preset); }
    internal static unsafe void PaintPropertiesSetSelectionExemplarDetail(CPaintPropertiesInterop* a, int selectionExemplarDetail) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetSelectionExemplarDetail(selectionExemplarDetail); }
    internal static unsafe void PaintPropertiesSetSelectionExemplarQuality(CPaintPropertiesInterop* a, int selectionExemplarQuality) { GetPaintPropertiesTarget((ez*)((byte*)(a) + 4)).SetSelectionExemplarQuality(selectionExemplarQuality); }
    /// <summary>
    /// PaintControl thunks use GetPaintControlPropertiesTarget at the four-byte offset. Begin and
    /// End are separate calls, so the native caller decides how they are paired.
    /// </summary>
    internal static unsafe void PaintControlSyncGlobalPropsWithCurrentPaintControlBegin(CPaintControlPropertiesInterop* a) { GetPaintControlPropertiesTarget((ey*)((byte*)(a) + 4)).SyncGlobalPropsWithCurrentPaintControlBegin(); }
    internal static unsafe void PaintControlSyncGlobalPropsWithCurrentPaintControlEnd(CPaintControlPropertiesInterop* a) { GetPaintControlPropertiesTarget((ey*)((byte*)(a) + 4)).SyncGlobalPropsWithCurrentPaintControlEnd(); }
    internal static unsafe void PaintControlCreateQuickstyle(CPaintControlPropertiesInterop* a, ToolMode.ToolMode mode) { GetPaintControlPropertiesTarget((ey*)((byte*)(a) + 4)).CreateQuickstyle(mode); }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PaintControlCanCreateQuickstyle(CPaintControlPropertiesInterop* a, ToolMode.ToolMode mode)
    {
        // The result is held in a local and then returned as a one-byte bool.
        var retval = GetPaintControlPropertiesTarget((ey*)((byte*)(a) + 4)).CanCreateQuickstyle(mode);
        return retval;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PaintControlSyncPaintControlWithCurrentGlobalProps(CPaintControlPropertiesInterop* a)
    {
        // The managed sync reports a bool, which reaches the native caller unchanged.
        var retval = GetPaintControlPropertiesTarget((ey*)((byte*)(a) + 4)).SyncPaintControlWithCurrentGlobalProps();
        return retval;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PaintControlInteropUpdateInProgress(CPaintControlPropertiesInterop* a)
    {
        // InteropUpdateInProgress is a property read rather than a method call, and its value is
        // returned as a single byte.
        var retval = GetPaintControlPropertiesTarget((ey*)((byte*)(a) + 4)).InteropUpdateInProgress;
        return retval;
    }
    /// <summary>
    /// The paint-control target is called through EditorDotNet.IPaintPropertiesInterop rather than
    /// its own type, so this setter reaches that interface's implementation.
    /// </summary>
    internal static unsafe void PaintControlSetToolMode(CPaintControlPropertiesInterop* a, ToolMode.ToolMode toolMode) { ((EditorDotNet.IPaintPropertiesInterop)GetPaintControlPropertiesTarget((ey*)((byte*)(a) + 4))).SetToolMode(toolMode); }
    internal static unsafe void PaintControlSetThumbnail(CPaintControlPropertiesInterop* a, void* hBitmap)
    {
        // The bitmap handle is wrapped as an IntPtr without any change of ownership, and then
        // passed through the same interface as SetToolMode above.
        System.IntPtr safeHBitmap = (System.IntPtr)hBitmap;
        ((EditorDotNet.IPaintPropertiesInterop)GetPaintControlPropertiesTarget((ey*)((byte*)(a) + 4))).SetThumbnail(safeHBitmap);
    }
}
