// The module's own globals: the C++/CLI startup state, the std::function statics and the at-exit handlers that release them.

internal unsafe partial class Module1
{
    // Startup state kept by the C++/CLI runtime; like C++ statics they start at zero.
    internal static bool bhq;
    internal static d.Progress bku;
    internal static int bkw;
    internal static d.Progress bkx;
    internal static bool bky;
    internal static bool bla;
    internal static int blc;
    internal static d.Progress bld;
    internal static bool blf;
    internal static d.Progress blg;
    internal static bool blh;

    /// <summary>0: native startup has not begun.</summary>
    internal static int __scrt_current_native_startup_state;

    /// <summary>No DllMain reason recorded yet (uint.MaxValue).</summary>
    internal static uint __scrt_native_dllmain_reason = uint.MaxValue;

    // The std::function statics, each 40 bytes in the arena, empty until a callable is stored at
    // offset 36; the names are those Module1.CreateAndRegister.cs gives the types. A handler whose Register*Cleanup
    // names one of them (bottom panel, share manager, crop floaty, context menu interop) releases
    // that one; the others pair with the remaining statics in name order.
    internal static std.jf* InteropTargetFunction = (std.jf*)@new(40u);
    internal static std.je* InteropBaseFunction = (std.je*)@new(40u);
    internal static std.jd* BottomPanelInteropFunction = (std.jd*)@new(40u);
    internal static std.jc* BottomPanelControllerFunction = (std.jc*)@new(40u);
    internal static std.jb* ContextMenuControllerFunction = (std.jb*)@new(40u);
    internal static std.ja* ContextMenuInteropFunction = (std.ja*)@new(40u);
    internal static std.iz* CreateGifDialogFunction = (std.iz*)@new(40u);
    internal static std.iy* CropFloatyFunction = (std.iy*)@new(40u);
    internal static std.ix* DeleteFileDialogFunction = (std.ix*)@new(40u);
    internal static std.iw* DetailsViewFunction = (std.iw*)@new(40u);
    internal static std.iv* DocumentSizeControllerFunction = (std.iv*)@new(40u);
    internal static std.iu* DocumentSizeInteropFunction = (std.iu*)@new(40u);
    internal static std.it* EditorMenuControllerFunction = (std.it*)@new(40u);
    internal static std.ir* EditorMenuInteropFunction = (std.ir*)@new(40u);
    internal static std.iq* EditorOptionsControllerFunction = (std.iq*)@new(40u);
    internal static std.ip* EditorOptionsInteropFunction = (std.ip*)@new(40u);
    internal static std.io* EditorProgressBarFunction = (std.io*)@new(40u);
    internal static std.im* EditorProgressBarControllerFunction = (std.im*)@new(40u);
    internal static std.il* EditorShareManagerControllerFunction = (std.il*)@new(40u);
    internal static std.ik* EditorShareManagerInteropFunction = (std.ik*)@new(40u);
    internal static std.ij* EditorStateManagerControllerFunction = (std.ij*)@new(40u);
    internal static std.ii* EditorStateManagerInteropFunction = (std.ii*)@new(40u);

    /// <summary>The ATL object that releases managed class factories at exit; eic constructs it.</summary>
    internal static ATL.CAtlReleaseManagedClassFactories* AtlReleaseManagedClassFactories = eic((ATL.CAtlReleaseManagedClassFactories*)@new(1u));

    /// <summary>
    /// Constructing the statics registers their at-exit handlers, as the module's C++ initializers
    /// do; the handlers run in reverse order at exit.
    /// </summary>
    static Module1()
    {
        dhw();
        dhy();
        dia();
        dic();
        RegisterPanelInteropCleanup();
        RegisterPanelControllerCleanup();
        RegisterToolsManagerInteropCleanup();
        RegisterToolsManagerControllerCleanup();
        RegisterBottomPanelInteropCleanup();
        RegisterBottomPanelControllerCleanup();
        RegisterZoomInteropCleanup();
        RegisterZoomControllerCleanup();
        RegisterVideoPlaybackInteropCleanup();
        RegisterVideoPlaybackControllerCleanup();
        RegisterEditorShareManagerInteropCleanup();
        RegisterEditorShareManagerControllerCleanup();
        RegisterCropFloatyCleanup();
        RegisterPaintPropertiesControllerCleanup();
        RegisterPaintControlPropertiesInteropCleanup();
        RegisterPaintControlPropertiesControllerCleanup();
        RegisterTextPluginCleanup();
        RegisterContextMenuInteropCleanup();
        eie();
    }

    // The at-exit handlers: each destroys its static (the callable is deleted once, through
    // Release*) and leaves it empty (Reset*).
    /// <summary>Registered by dhw.</summary>
    internal static void dhx()
    {
        ReleaseInteropTarget(InteropTargetFunction);
        ResetInteropTarget(InteropTargetFunction);
    }

    /// <summary>Registered by dhy.</summary>
    internal static void dhz()
    {
        ReleaseInteropBase(InteropBaseFunction);
        ResetInteropBase(InteropBaseFunction);
    }

    /// <summary>Registered by dia.</summary>
    internal static void dib()
    {
        ReleaseContextMenuController(ContextMenuControllerFunction);
        ResetContextMenuController(ContextMenuControllerFunction);
    }

    /// <summary>Registered by dic.</summary>
    internal static void did()
    {
        ReleaseCreateGifDialog(CreateGifDialogFunction);
        ResetCreateGifDialog(CreateGifDialogFunction);
    }

    /// <summary>Registered by RegisterPanelInteropCleanup.</summary>
    internal static void dif()
    {
        ReleaseDeleteFileDialog(DeleteFileDialogFunction);
        ResetDeleteFileDialog(DeleteFileDialogFunction);
    }

    /// <summary>Registered by RegisterPanelControllerCleanup.</summary>
    internal static void dih()
    {
        ReleaseDetailsView(DetailsViewFunction);
        ResetDetailsView(DetailsViewFunction);
    }

    /// <summary>Registered by RegisterToolsManagerInteropCleanup.</summary>
    internal static void dij()
    {
        ReleaseDocumentSizeController(DocumentSizeControllerFunction);
        ResetDocumentSizeController(DocumentSizeControllerFunction);
    }

    /// <summary>Registered by RegisterToolsManagerControllerCleanup.</summary>
    internal static void dil()
    {
        ReleaseDocumentSizeInterop(DocumentSizeInteropFunction);
        ResetDocumentSizeInterop(DocumentSizeInteropFunction);
    }

    /// <summary>Registered by RegisterBottomPanelInteropCleanup.</summary>
    internal static void din()
    {
        ReleaseBottomPanelInterop(BottomPanelInteropFunction);
        ResetBottomPanelInterop(BottomPanelInteropFunction);
    }

    /// <summary>Registered by RegisterBottomPanelControllerCleanup.</summary>
    internal static void dip()
    {
        ReleaseBottomPanelController(BottomPanelControllerFunction);
        ResetBottomPanelController(BottomPanelControllerFunction);
    }

    /// <summary>Registered by RegisterZoomInteropCleanup.</summary>
    internal static void dir()
    {
        ReleaseEditorMenuController(EditorMenuControllerFunction);
        ResetEditorMenuController(EditorMenuControllerFunction);
    }

    /// <summary>Registered by RegisterZoomControllerCleanup.</summary>
    internal static void dit()
    {
        ReleaseEditorMenuInterop(EditorMenuInteropFunction);
        ResetEditorMenuInterop(EditorMenuInteropFunction);
    }

    /// <summary>Registered by RegisterVideoPlaybackInteropCleanup.</summary>
    internal static void div()
    {
        ReleaseEditorOptionsController(EditorOptionsControllerFunction);
        ResetEditorOptionsController(EditorOptionsControllerFunction);
    }

    /// <summary>Registered by RegisterVideoPlaybackControllerCleanup.</summary>
    internal static void dix()
    {
        ReleaseEditorOptionsInterop(EditorOptionsInteropFunction);
        ResetEditorOptionsInterop(EditorOptionsInteropFunction);
    }

    /// <summary>Registered by RegisterEditorShareManagerInteropCleanup.</summary>
    internal static void diz()
    {
        ReleaseEditorShareManagerInterop(EditorShareManagerInteropFunction);
        ResetEditorShareManagerInterop(EditorShareManagerInteropFunction);
    }

    /// <summary>Registered by RegisterEditorShareManagerControllerCleanup.</summary>
    internal static void djb()
    {
        ReleaseEditorShareManagerController(EditorShareManagerControllerFunction);
        ResetEditorShareManagerController(EditorShareManagerControllerFunction);
    }

    /// <summary>Registered by RegisterCropFloatyCleanup.</summary>
    internal static void djd()
    {
        ReleaseCropFloaty(CropFloatyFunction);
        ResetCropFloaty(CropFloatyFunction);
    }

    /// <summary>Registered by RegisterPaintPropertiesControllerCleanup.</summary>
    internal static void djf()
    {
        ReleaseEditorProgressBar(EditorProgressBarFunction);
        ResetEditorProgressBar(EditorProgressBarFunction);
    }

    /// <summary>Registered by RegisterPaintControlPropertiesInteropCleanup.</summary>
    internal static void djh()
    {
        ReleaseEditorProgressBarController(EditorProgressBarControllerFunction);
        ResetEditorProgressBarController(EditorProgressBarControllerFunction);
    }

    /// <summary>Registered by RegisterPaintControlPropertiesControllerCleanup.</summary>
    internal static void djj()
    {
        ReleaseEditorStateManagerController(EditorStateManagerControllerFunction);
        ResetEditorStateManagerController(EditorStateManagerControllerFunction);
    }

    /// <summary>Registered by RegisterTextPluginCleanup.</summary>
    internal static void djl()
    {
        ReleaseEditorStateManagerInterop(EditorStateManagerInteropFunction);
        ResetEditorStateManagerInterop(EditorStateManagerInteropFunction);
    }

    /// <summary>Registered by RegisterContextMenuInteropCleanup.</summary>
    internal static void djn()
    {
        ReleaseContextMenuInterop(ContextMenuInteropFunction);
        ResetContextMenuInterop(ContextMenuInteropFunction);
    }

    /// <summary>
    /// Registered by eie: the destructor of AtlReleaseManagedClassFactories. No class factories
    /// are registered in this build, so there is none to release.
    /// </summary>
    internal static void eif()
    {
    }
}
