using System;
using ATL;
using GeneratedClasses;
using GeneratedEnums;

internal partial class Module1
{
    /// <summary>
    /// Converts the native string into a managed string, using the length from epz and the
    /// character buffer from epe. The string is built from exactly that many characters rather than
    /// by scanning for a terminator, so the reported length must match the buffer.
    /// </summary>
    internal static unsafe string bwt(ck* _from_obj)
    {
        // The length goes through uint before widening to ulong, so it is never negative here. A
        // size of 0 yields an empty string.
        ulong size = (uint)epz((gz*)(_from_obj));
        char* buffer = epe((gz*)(_from_obj));
        // The string constructor takes an int count, so anything above Int32.MaxValue is rejected.
        // For example, 3,000,000,000 is greater than 2,147,483,647 and throws instead of wrapping
        // to a negative count.
        if (size > Int32.MaxValue)
        {
            throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        // The cast is lossless because of the check above. The characters are copied into the new
        // managed string.
        return new string(buffer, 0, (int)size);
    }
    /// <summary>
    /// Checks an HRESULT. Only negative values are failures, so success codes such as S_FALSE (1)
    /// pass through without raising.
    /// </summary>
    internal static unsafe void bwv(int hr)
    {
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }
    /// <summary>
    /// Copies varSrc into a and returns a so calls can be chained. A failing copy raises through
    /// _com_issue_error instead of returning.
    /// </summary>
    internal static unsafe _variant_t* bwz(_variant_t* a, _variant_t* varSrc)
    {
        // VariantCopy clears its destination before copying. Initializing first means whatever
        // bytes a held before are never read as a VARIANT to clear.
        VariantInit((tagVARIANT *) (a));
        var hr = VariantCopy((tagVARIANT *) (a), (tagVARIANT *) (varSrc));
        // A negative HRESULT means the copy failed. The error is raised here, so a is returned
        // only after a successful copy.
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
        return a;
    }
    /// <summary>
    /// Every wrapper in this class reads its managed target from 4 bytes past the start of the
    /// native object passed in. If that native layout changes, every offset below must change with
    /// it.
    /// </summary>
    internal static unsafe PanelOrientation.PanelOrientation bxd(CPanelInterop* a) { return czh((fg*)((byte*)(a) + 4)).GetPanelOrientation(); }
    /// <summary>
    /// Converts the native CSize with ddc before handing it to the managed panel.
    /// </summary>
    internal static unsafe void bxe(CPanelInterop* a, CSize* size)
    {
        System.Windows.Size windowsSize = ddc(*size);
        czh((fg*)((byte*)(a) + 4)).SetSize(windowsSize);
    }
    /// <summary>
    /// Writes into the buffer the caller supplies and returns that same pointer, the usual shape
    /// for returning a struct by value across the boundary.
    /// </summary>
    internal static unsafe CSize* bxf(CPanelInterop* a, CSize* result)
    {
        System.Windows.Size size = czh((fg*)((byte*)(a) + 4)).GetSize();
        ddb(result, size);
        return result;
    }
    /// <summary>
    /// The native parent window pointer is wrapped as an IntPtr only. Nothing is dereferenced here.
    /// </summary>
    internal static unsafe void bxg(CPanelInterop* a, void* parent)
    {
        System.IntPtr safeParent = (System.IntPtr)parent;
        czh((fg*)((byte*)(a) + 4)).CreatePanelContainer(safeParent);
    }
    /// <summary>
    /// Each call wraps the native controller in a new managed wrapper. The panel receives the
    /// wrapper, not the raw pointer.
    /// </summary>
    internal static unsafe void bxh(CPanelInterop* a, IPanelController* controller) { czh((fg*)((byte*)(a) + 4)).SetPanelController(new ManagedPanelControllerParameterWrapper(controller)); }
    /// <summary>
    /// Returned as a single byte to match a one-byte native bool. Changing the marshalling would
    /// break native callers that read one byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bxi(CPanelInterop* a, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
    {
        System.IntPtr safeWParam;
        System.IntPtr safeLParam;
        System.IntPtr safeHWND;
        safeWParam = (System.IntPtr)wParam;
        safeLParam = (System.IntPtr)lParam;
        safeHWND = (System.IntPtr)hwnd;
        // The result tells the native side whether the message was handled. The same applies to
        // the TranslateChar and OnMnemonic forwarders.
        return czh((fg*)((byte*)(a) + 4)).TranslateAccel(safeHWND, message, safeLParam, safeWParam, pt_x, pt_y, time);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bxj(CPanelInterop* a, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
    {
        System.IntPtr safeWParam;
        System.IntPtr safeLParam;
        System.IntPtr safeHWND;
        safeWParam = (System.IntPtr)wParam;
        safeLParam = (System.IntPtr)lParam;
        safeHWND = (System.IntPtr)hwnd;
        return czh((fg*)((byte*)(a) + 4)).TranslateChar(safeHWND, message, safeLParam, safeWParam, pt_x, pt_y, time);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bxk(CPanelInterop* a, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
    {
        System.IntPtr safeWParam;
        System.IntPtr safeLParam;
        System.IntPtr safeHWND;
        safeWParam = (System.IntPtr)wParam;
        safeLParam = (System.IntPtr)lParam;
        safeHWND = (System.IntPtr)hwnd;
        return czh((fg*)((byte*)(a) + 4)).OnMnemonic(safeHWND, message, safeLParam, safeWParam, pt_x, pt_y, time);
    }
    internal static unsafe void bxo(CToolsManagerInterop* a) { czc((ff*)((byte*)(a) + 4)).SyncCurrentToolProperties(); }
    internal static unsafe void bxp(CToolsManagerInterop* a, int index) { czc((ff*)((byte*)(a) + 4)).SetSelectedTool(index); }
    internal static unsafe void bxq(CToolsManagerInterop* a) { czc((ff*)((byte*)(a) + 4)).SaveToolsConfig(); }
    /// <summary>
    /// The bool crosses as one byte, like every U1-marshalled bool parameter below.
    /// </summary>
    internal static unsafe void bxr(CToolsManagerInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool msgState) { czc((ff*)((byte*)(a) + 4)).SetCantSnapSelectionMsgState(msgState); }
    internal static unsafe void bxv(CBottomPanelInterop* a) { cyx((fe*)((byte*)(a) + 4)).ShowTrayOnboardingPopup(); }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bxw(CBottomPanelInterop* a) { return cyx((fe*)((byte*)(a) + 4)).ShowEffectsOnboardingPopup(); }
    /// <summary>
    /// The bottom panel is reached through Panels.IPanelInterop, so the interface's implementation
    /// of these members is the one that runs. This holds for all of its panel calls below.
    /// </summary>
    internal static unsafe PanelOrientation.PanelOrientation bxx(CBottomPanelInterop* a) { return ((Panels.IPanelInterop)cyx((fe*)((byte*)(a) + 4))).GetPanelOrientation(); }
    /// <summary>
    /// Same conversion as the plain panel: the CSize is turned into a WPF Size before forwarding.
    /// </summary>
    internal static unsafe void bxy(CBottomPanelInterop* a, CSize* size)
    {
        System.Windows.Size windowsSize = ddc(*size);
        ((Panels.IPanelInterop)cyx((fe*)((byte*)(a) + 4))).SetSize(windowsSize);
    }
    /// <summary>
    /// Fills and returns the caller's result buffer, as the plain panel's size getter does.
    /// </summary>
    internal static unsafe CSize* bxz(CBottomPanelInterop* a, CSize* result)
    {
        System.Windows.Size size = ((Panels.IPanelInterop)cyx((fe*)((byte*)(a) + 4))).GetSize();
        ddb(result, size);
        return result;
    }
    internal static unsafe void bya(CBottomPanelInterop* a, void* parent)
    {
        System.IntPtr safeParent = (System.IntPtr)parent;
        ((Panels.IPanelInterop)cyx((fe*)((byte*)(a) + 4))).CreatePanelContainer(safeParent);
    }
    /// <summary>
    /// A fresh managed wrapper is created around the native controller on every call.
    /// </summary>
    internal static unsafe void byb(CBottomPanelInterop* a, IPanelController* controller) { ((Panels.IPanelInterop)cyx((fe*)((byte*)(a) + 4))).SetPanelController(new ManagedPanelControllerParameterWrapper(controller)); }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool byc(CBottomPanelInterop* a, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
    {
        System.IntPtr safeWParam;
        System.IntPtr safeLParam;
        System.IntPtr safeHWND;
        safeWParam = (System.IntPtr)wParam;
        safeLParam = (System.IntPtr)lParam;
        safeHWND = (System.IntPtr)hwnd;
        return ((Panels.IPanelInterop)cyx((fe*)((byte*)(a) + 4))).TranslateAccel(safeHWND, message, safeLParam, safeWParam, pt_x, pt_y, time);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool byd(CBottomPanelInterop* a, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
    {
        System.IntPtr safeWParam;
        System.IntPtr safeLParam;
        System.IntPtr safeHWND;
        safeWParam = (System.IntPtr)wParam;
        safeLParam = (System.IntPtr)lParam;
        safeHWND = (System.IntPtr)hwnd;
        return ((Panels.IPanelInterop)cyx((fe*)((byte*)(a) + 4))).TranslateChar(safeHWND, message, safeLParam, safeWParam, pt_x, pt_y, time);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bye(CBottomPanelInterop* a, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
    {
        System.IntPtr safeWParam;
        System.IntPtr safeLParam;
        System.IntPtr safeHWND;
        safeWParam = (System.IntPtr)wParam;
        safeLParam = (System.IntPtr)lParam;
        safeHWND = (System.IntPtr)hwnd;
        return ((Panels.IPanelInterop)cyx((fe*)((byte*)(a) + 4))).OnMnemonic(safeHWND, message, safeLParam, safeWParam, pt_x, pt_y, time);
    }
    internal static unsafe void byi(CZoomInterop* a, int index) { cys((fd*)((byte*)(a) + 4)).SetZoomSliderIndex(index); }
    internal static unsafe void byj(CZoomInterop* a, int value) { cys((fd*)((byte*)(a) + 4)).SetZoomSliderValue(value); }
    /// <summary>
    /// The native list container is converted into a managed collection by ddc before the zoom
    /// control sees it.
    /// </summary>
    internal static unsafe void byk(CZoomInterop* a, CIntListContainer* zoomLevels) { cys((fd*)((byte*)(a) + 4)).SetZoomLevels(ddc(zoomLevels)); }
    internal static unsafe void byl(CZoomInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSnapToTicks) { cys((fd*)((byte*)(a) + 4)).SetZoomModeSnapToTicks(bSnapToTicks); }
    internal static unsafe void bym(CZoomInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bShrinkToFit) { cys((fd*)((byte*)(a) + 4)).SetShrinkToFit(bShrinkToFit); }
    /// <summary>
    /// Creates the playback controls under the given native parent window. The handle is only cast,
    /// so it must still be a live window when the managed side uses it.
    /// </summary>
    internal static unsafe void byq(CVideoPlaybackInterop* a, void* parentHwnd)
    {
        System.IntPtr safeParentHwnd = (System.IntPtr)parentHwnd;
        cyn((fc*)((byte*)(a) + 4)).CreateControls(safeParentHwnd);
    }
    /// <summary>
    /// The native playback controller is wrapped in a new managed wrapper for each call.
    /// </summary>
    internal static unsafe void byr(CVideoPlaybackInterop* a, IVideoPlaybackController* controller) { cyn((fc*)((byte*)(a) + 4)).SetVideoPlaybackController(new ManagedVideoPlaybackControllerParameterWrapper(controller)); }
    internal static unsafe int bys(CVideoPlaybackInterop* a) { return cyn((fc*)((byte*)(a) + 4)).GetWidth(); }
    internal static unsafe int byt(CVideoPlaybackInterop* a) { return cyn((fc*)((byte*)(a) + 4)).GetHeight(); }
    internal static unsafe double byu(CVideoPlaybackInterop* a) { return cyn((fc*)((byte*)(a) + 4)).GetScrubberMin(); }
    internal static unsafe void byv(CVideoPlaybackInterop* a, double min) { cyn((fc*)((byte*)(a) + 4)).SetScrubberMin(min); }
    internal static unsafe double byw(CVideoPlaybackInterop* a) { return cyn((fc*)((byte*)(a) + 4)).GetScrubberMax(); }
    internal static unsafe void byx(CVideoPlaybackInterop* a, double max) { cyn((fc*)((byte*)(a) + 4)).SetScrubberMax(max); }
    internal static unsafe void byy(CVideoPlaybackInterop* a, double pos) { cyn((fc*)((byte*)(a) + 4)).SetScrubberPosition(pos); }
    internal static unsafe void bza(CVideoPlaybackInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool cutMode) { cyn((fc*)((byte*)(a) + 4)).SetCutMode(cutMode); }
    internal static unsafe void bzb(CVideoPlaybackInterop* a, double frameEpsilon) { cyn((fc*)((byte*)(a) + 4)).SetFrameEpsilon(frameEpsilon); }
    internal static unsafe void bzc(CVideoPlaybackInterop* a, double pos) { cyn((fc*)((byte*)(a) + 4)).SetLeftFramePosition(pos); }
    internal static unsafe void bzd(CVideoPlaybackInterop* a, double pos) { cyn((fc*)((byte*)(a) + 4)).SetRightFramePosition(pos); }
    internal static unsafe void bze(CVideoPlaybackInterop* a, double totalTimeInSeconds) { cyn((fc*)((byte*)(a) + 4)).SetTotalVideoTime(totalTimeInSeconds); }
    /// <summary>
    /// The time in seconds and the frame id are passed together so the managed side receives both
    /// from one native call.
    /// </summary>
    internal static unsafe void bzf(CVideoPlaybackInterop* a, double currentTimeInSeconds, int frameId) { cyn((fc*)((byte*)(a) + 4)).SetCurrentVideoTime(currentTimeInSeconds, frameId); }
    /// <summary>
    /// True switches to the playing state and false to paused, as the parameter name states.
    /// </summary>
    internal static unsafe void bzg(CVideoPlaybackInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bStateToSwitchIsPlayingTo) { cyn((fc*)((byte*)(a) + 4)).SetPlayPauseState(bStateToSwitchIsPlayingTo); }
    internal static unsafe void bzh(CVideoPlaybackInterop* a, int r, int g, int b) { cyn((fc*)((byte*)(a) + 4)).SetBackgroundColor(r, g, b); }
    internal static unsafe void bzi(CVideoPlaybackInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isVisible) { cyn((fc*)((byte*)(a) + 4)).SetVolumeControlVisible(isVisible); }
    internal static unsafe void bzj(CVideoPlaybackInterop* a, double fps) { cyn((fc*)((byte*)(a) + 4)).SetFramesPerSecond(fps); }
    /// <summary>
    /// The dialog's result crosses back as a one-byte bool.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bzk(CVideoPlaybackInterop* a, void* parentHandle)
    {
        System.IntPtr safeParentHandle;
        safeParentHandle = (System.IntPtr)parentHandle;
        return cyn((fc*)((byte*)(a) + 4)).ShowVideoRotateDialog(safeParentHandle);
    }
    internal static unsafe void bzl(CVideoPlaybackInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isGif) { cyn((fc*)((byte*)(a) + 4)).SetIsAnimatedGif(isGif); }
    /// <summary>
    /// Shows the program-output dialog and converts its managed result to a native
    /// CProgramOutputSettings pointer with ddb.
    /// </summary>
    internal static unsafe CProgramOutputSettings* bzp(CEditorShareManagerInterop* a) { return ddb(cyi((fb*)((byte*)(a) + 4)).ShowSelectProgramOutputDialog()); }
    internal static unsafe void bzt(CCropFloaty* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool show, int x, int y) { cyd((fa*)((byte*)(a) + 4)).Show(show, x, y); }
    internal static unsafe void bzx(CPaintPropertiesInterop* a, ToolMode.ToolMode toolMode) { cxy((ez*)((byte*)(a) + 4)).SetToolMode(toolMode); }
    /// <summary>
    /// The bitmap handle is passed as an IntPtr without being copied or converted.
    /// </summary>
    internal static unsafe void bzy(CPaintPropertiesInterop* a, void* hBitmap)
    {
        System.IntPtr safeHBitmap = (System.IntPtr)hBitmap;
        cxy((ez*)((byte*)(a) + 4)).SetThumbnail(safeHBitmap);
    }
    internal static unsafe void bzz(CPaintPropertiesInterop* a, SelectionShape.SelectionShape shape) { cxy((ez*)((byte*)(a) + 4)).SetSelectionToolShape(shape); }
    internal static unsafe void caa(CPaintPropertiesInterop* a, int opacity) { cxy((ez*)((byte*)(a) + 4)).SetOpacity(opacity); }
    internal static unsafe void cab(CPaintPropertiesInterop* a, int strokeWidth) { cxy((ez*)((byte*)(a) + 4)).SetStrokeWidth(strokeWidth); }
    internal static unsafe void cac(CPaintPropertiesInterop* a, int alpha, int r, int g, int b) { cxy((ez*)((byte*)(a) + 4)).SetForegroundArgb(alpha, r, g, b); }
    internal static unsafe void cad(CPaintPropertiesInterop* a, int r, int g, int b) { cxy((ez*)((byte*)(a) + 4)).SetForegroundRgb(r, g, b); }
    internal static unsafe void cae(CPaintPropertiesInterop* a, int alpha, int r, int g, int b) { cxy((ez*)((byte*)(a) + 4)).SetBackgroundArgb(alpha, r, g, b); }
    internal static unsafe void caf(CPaintPropertiesInterop* a, int r, int g, int b) { cxy((ez*)((byte*)(a) + 4)).SetBackgroundRgb(r, g, b); }
    internal static unsafe void cag(CPaintPropertiesInterop* a, int alpha, int r, int g, int b) { cxy((ez*)((byte*)(a) + 4)).SetShadowArgb(alpha, r, g, b); }
    internal static unsafe void cah(CPaintPropertiesInterop* a, int r, int g, int b) { cxy((ez*)((byte*)(a) + 4)).SetShadowRgb(r, g, b); }
    /// <summary>
    /// The native font name is converted with bwt, so an oversized length throws before the setter
    /// runs.
    /// </summary>
    internal static unsafe void cai(CPaintPropertiesInterop* a, ck* fontFamily) { cxy((ez*)((byte*)(a) + 4)).SetFontFamily(bwt(fontFamily)); }
    internal static unsafe void caj(CPaintPropertiesInterop* a, int fontSize) { cxy((ez*)((byte*)(a) + 4)).SetFontSize(fontSize); }
    internal static unsafe void cak(CPaintPropertiesInterop* a, int padding) { cxy((ez*)((byte*)(a) + 4)).SetToolPadding(padding); }
    internal static unsafe void cal(CPaintPropertiesInterop* a, int maxPadding) { cxy((ez*)((byte*)(a) + 4)).SetToolMaxPadding(maxPadding); }
    internal static unsafe void cam(CPaintPropertiesInterop* a, LineDash.LineDash dash) { cxy((ez*)((byte*)(a) + 4)).SetLineDash(dash); }
    internal static unsafe void can(CPaintPropertiesInterop* a, LineDash.LineDash dash) { cxy((ez*)((byte*)(a) + 4)).SetArrowDash(dash); }
    internal static unsafe void cao(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool shadow) { cxy((ez*)((byte*)(a) + 4)).SetToolDropShadow(shadow); }
    internal static unsafe void cap(CPaintPropertiesInterop* a, LineType.LineType lineType) { cxy((ez*)((byte*)(a) + 4)).SetLineType(lineType); }
    internal static unsafe void caq(CPaintPropertiesInterop* a, LineType.LineType lineType) { cxy((ez*)((byte*)(a) + 4)).SetArrowType(lineType); }
    internal static unsafe void car(CPaintPropertiesInterop* a, LineCap.LineCap lineCap) { cxy((ez*)((byte*)(a) + 4)).SetLineStartCap(lineCap); }
    internal static unsafe void cas(CPaintPropertiesInterop* a, LineCap.LineCap lineCap) { cxy((ez*)((byte*)(a) + 4)).SetLineEndCap(lineCap); }
    internal static unsafe void cat(CPaintPropertiesInterop* a, ArrowStyle.ArrowStyle arrowStyle) { cxy((ez*)((byte*)(a) + 4)).SetArrowStyleStart(arrowStyle); }
    internal static unsafe void cau(CPaintPropertiesInterop* a, ArrowStyle.ArrowStyle arrowStyle) { cxy((ez*)((byte*)(a) + 4)).SetArrowStyleEnd(arrowStyle); }
    internal static unsafe void cav(CPaintPropertiesInterop* a, LineCap.LineCap arrowCap) { cxy((ez*)((byte*)(a) + 4)).SetArrowStartCap(arrowCap); }
    internal static unsafe void caw(CPaintPropertiesInterop* a, LineCap.LineCap arrowCap) { cxy((ez*)((byte*)(a) + 4)).SetArrowEndCap(arrowCap); }
    internal static unsafe void cax(CPaintPropertiesInterop* a, ShapeShape.ShapeShape shape) { cxy((ez*)((byte*)(a) + 4)).SetShapeShape(shape); }
    internal static unsafe void cay(CPaintPropertiesInterop* a, CalloutShape.CalloutShape shape) { cxy((ez*)((byte*)(a) + 4)).SetCalloutShape(shape); }
    internal static unsafe void caz(CPaintPropertiesInterop* a, StepStyle.StepStyle style) { cxy((ez*)((byte*)(a) + 4)).SetStepStyle(style); }
    internal static unsafe void cba(CPaintPropertiesInterop* a, StepSequenceType.StepSequenceType sequenceType) { cxy((ez*)((byte*)(a) + 4)).SetStepSequenceType(sequenceType); }
    /// <summary>
    /// The step value is converted with bwt and has the same length limit as the other strings.
    /// </summary>
    internal static unsafe void cbb(CPaintPropertiesInterop* a, ck* value) { cxy((ez*)((byte*)(a) + 4)).SetStepValue(bwt(value)); }
    internal static unsafe void cbc(CPaintPropertiesInterop* a, int w, int h) { cxy((ez*)((byte*)(a) + 4)).SetStepSize(w, h); }
    internal static unsafe void cbd(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bold) { cxy((ez*)((byte*)(a) + 4)).SetSelectionBold(bold); }
    internal static unsafe void cbe(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool italic) { cxy((ez*)((byte*)(a) + 4)).SetSelectionItalic(italic); }
    internal static unsafe void cbf(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool underline) { cxy((ez*)((byte*)(a) + 4)).SetSelectionUnderline(underline); }
    internal static unsafe void cbg(CPaintPropertiesInterop* a, int r, int g, int b) { cxy((ez*)((byte*)(a) + 4)).SetSelectionRgb(r, g, b); }
    internal static unsafe void cbh(CPaintPropertiesInterop* a, int r, int g, int b) { cxy((ez*)((byte*)(a) + 4)).SetTextOutlineRgb(r, g, b); }
    internal static unsafe void cbi(CPaintPropertiesInterop* a, int width) { cxy((ez*)((byte*)(a) + 4)).SetTextOutlineWidth(width); }
    internal static unsafe void cbj(CPaintPropertiesInterop* a, PenShape.PenShape shape) { cxy((ez*)((byte*)(a) + 4)).SetPenShape(shape); }
    internal static unsafe void cbk(CPaintPropertiesInterop* a, BlurType.BlurType type) { cxy((ez*)((byte*)(a) + 4)).SetBlurType(type); }
    internal static unsafe void cbl(CPaintPropertiesInterop* a, int intensity) { cxy((ez*)((byte*)(a) + 4)).SetBlurIntensity(intensity); }
    internal static unsafe void cbm(CPaintPropertiesInterop* a, ToolTextHAlign.ToolTextHAlign align) { cxy((ez*)((byte*)(a) + 4)).SetToolTextHAlign(align); }
    internal static unsafe void cbn(CPaintPropertiesInterop* a, ToolTextVAlign.ToolTextVAlign align) { cxy((ez*)((byte*)(a) + 4)).SetToolTextVAlign(align); }
    internal static unsafe void cbo(CPaintPropertiesInterop* a, double x, double y) { cxy((ez*)((byte*)(a) + 4)).SetShadowDirection(x, y); }
    internal static unsafe void cbp(CPaintPropertiesInterop* a, int tolerance) { cxy((ez*)((byte*)(a) + 4)).SetTolerance(tolerance); }
    internal static unsafe void cbq(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool antialiasing) { cxy((ez*)((byte*)(a) + 4)).SetAntialiasing(antialiasing); }
    /// <summary>
    /// The stamp file name is converted with bwt before it is forwarded.
    /// </summary>
    internal static unsafe void cbr(CPaintPropertiesInterop* a, ck* stampFile) { cxy((ez*)((byte*)(a) + 4)).SetStampFile(bwt(stampFile)); }
    internal static unsafe void cbs(CPaintPropertiesInterop* a, int newW) { cxy((ez*)((byte*)(a) + 4)).SetArrowStartWidth(newW); }
    internal static unsafe void cbt(CPaintPropertiesInterop* a, int newW) { cxy((ez*)((byte*)(a) + 4)).SetArrowEndWidth(newW); }
    internal static unsafe void cbu(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool gradient) { cxy((ez*)((byte*)(a) + 4)).SetCalloutGradient(gradient); }
    internal static unsafe void cbv(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool vector) { cxy((ez*)((byte*)(a) + 4)).SetCreateAsVector(vector); }
    internal static unsafe void cbw(CPaintPropertiesInterop* a, int opacity) { cxy((ez*)((byte*)(a) + 4)).SetShadowOpacity(opacity); }
    internal static unsafe void cbx(CPaintPropertiesInterop* a, int blur) { cxy((ez*)((byte*)(a) + 4)).SetShadowBlur(blur); }
    internal static unsafe void cby(CPaintPropertiesInterop* a, CutOutType.CutOutType cutoutStyle) { cxy((ez*)((byte*)(a) + 4)).SetCutOutStyle(cutoutStyle); }
    internal static unsafe void cbz(CPaintPropertiesInterop* a, int scale) { cxy((ez*)((byte*)(a) + 4)).SetMagnifyScale(scale); }
    internal static unsafe void cca(CPaintPropertiesInterop* a, int selectionMagicWandTolerance) { cxy((ez*)((byte*)(a) + 4)).SetSelectionMagicWandTolerance(selectionMagicWandTolerance); }
    internal static unsafe void ccb(CPaintPropertiesInterop* a, int selectionMagicLassoTolerance) { cxy((ez*)((byte*)(a) + 4)).SetSelectionMagicLassoTolerance(selectionMagicLassoTolerance); }
    internal static unsafe void ccc(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool global) { cxy((ez*)((byte*)(a) + 4)).SetGlobalColorSelection(global); }
    internal static unsafe void ccd(CPaintPropertiesInterop* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isLassoMode) { cxy((ez*)((byte*)(a) + 4)).SetIsLassoMode(isLassoMode); }
    internal static unsafe void cce(CPaintPropertiesInterop* a, SelectionFillOptions.SelectionFillOptions bgFill) { cxy((ez*)((byte*)(a) + 4)).SetSelectionFillType(bgFill); }
    internal static unsafe void ccf(CPaintPropertiesInterop* a, SelectionFillPresets.SelectionFillPresets preset) { cxy((ez*)((byte*)(a) + 4)).SetSelectionFillPreset(preset); }
    internal static unsafe void ccg(CPaintPropertiesInterop* a, int selectionExemplarDetail) { cxy((ez*)((byte*)(a) + 4)).SetSelectionExemplarDetail(selectionExemplarDetail); }
    internal static unsafe void cch(CPaintPropertiesInterop* a, int selectionExemplarQuality) { cxy((ez*)((byte*)(a) + 4)).SetSelectionExemplarQuality(selectionExemplarQuality); }
    /// <summary>
    /// This is the start of a paired sync. It is expected to be followed by the matching End call.
    /// </summary>
    internal static unsafe void ccl(CPaintControlPropertiesInterop* a) { cxt((ey*)((byte*)(a) + 4)).SyncGlobalPropsWithCurrentPaintControlBegin(); }
    /// <summary>
    /// This ends the sync begun by the Begin call.
    /// </summary>
    internal static unsafe void ccm(CPaintControlPropertiesInterop* a) { cxt((ey*)((byte*)(a) + 4)).SyncGlobalPropsWithCurrentPaintControlEnd(); }
    internal static unsafe void ccn(CPaintControlPropertiesInterop* a, ToolMode.ToolMode mode) { cxt((ey*)((byte*)(a) + 4)).CreateQuickstyle(mode); }
    /// <summary>
    /// Reports whether a quickstyle can be created for the mode, checked before CreateQuickstyle is
    /// used.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool cco(CPaintControlPropertiesInterop* a, ToolMode.ToolMode mode)
    {
        var retval = cxt((ey*)((byte*)(a) + 4)).CanCreateQuickstyle(mode);
        return retval;
    }
    /// <summary>
    /// The managed result of the sync is returned to native code as a one-byte bool.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ccp(CPaintControlPropertiesInterop* a)
    {
        var retval = cxt((ey*)((byte*)(a) + 4)).SyncPaintControlWithCurrentGlobalProps();
        return retval;
    }
    /// <summary>
    /// Exposes the managed InteropUpdateInProgress flag so native code can tell when an
    /// interop-driven update is running.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ccq(CPaintControlPropertiesInterop* a)
    {
        var retval = cxt((ey*)((byte*)(a) + 4)).InteropUpdateInProgress;
        return retval;
    }
    /// <summary>
    /// This goes through EditorDotNet.IPaintPropertiesInterop, so the paint-control object uses the
    /// same interface members as the paint-properties wrapper.
    /// </summary>
    internal static unsafe void ccr(CPaintControlPropertiesInterop* a, ToolMode.ToolMode toolMode) { ((EditorDotNet.IPaintPropertiesInterop)cxt((ey*)((byte*)(a) + 4))).SetToolMode(toolMode); }
    /// <summary>
    /// The bitmap handle is forwarded through the interface as an IntPtr without conversion.
    /// </summary>
    internal static unsafe void ccs(CPaintControlPropertiesInterop* a, void* hBitmap)
    {
        System.IntPtr safeHBitmap = (System.IntPtr)hBitmap;
        ((EditorDotNet.IPaintPropertiesInterop)cxt((ey*)((byte*)(a) + 4))).SetThumbnail(safeHBitmap);
    }
}
