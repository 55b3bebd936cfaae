/*
 * Connects native editor objects to managed code in four ways. Cleanup registrars pass a function
 * address to _atexit_m. Controller registrars wrap a native controller pointer in a managed
 * wrapper and register it in the dependency container under a managed interface. Create methods
 * allocate a block sized for a concrete native class, run its constructor there, free the block if
 * construction throws, and return the result as an interface pointer. Release, Reset and state
 * helpers either pass an object to a teardown routine or read or clear the 32-bit int at byte
 * offset 36.
 */
using System.Runtime.InteropServices;

using IPanelInterop = GeneratedClasses.IPanelInterop;
using IToolsManagerInterop = GeneratedClasses.IToolsManagerInterop;
using IBottomPanelInterop = GeneratedClasses.IBottomPanelInterop;
using IZoomInterop = GeneratedClasses.IZoomInterop;
using IVideoPlaybackInterop = GeneratedClasses.IVideoPlaybackInterop;
using IEditorShareManagerInterop = GeneratedClasses.IEditorShareManagerInterop;
using ICropFloaty = GeneratedClasses.ICropFloaty;
using IPaintPropertiesInterop = GeneratedClasses.IPaintPropertiesInterop;
using IPaintControlPropertiesInterop = GeneratedClasses.IPaintControlPropertiesInterop;
using ITextFloaty = GeneratedClasses.ITextFloaty;
using IInteropContextMenu = GeneratedClasses.IInteropContextMenu;
using IQuickstylesPaintProperties = GeneratedClasses.IQuickstylesPaintProperties;
using IInteropToolGalleryManager = GeneratedClasses.IInteropToolGalleryManager;
using IThemeManagerInterop = GeneratedClasses.IThemeManagerInterop;
using ITaggingInterop = GeneratedClasses.ITaggingInterop;
using INewImageDialog = GeneratedClasses.INewImageDialog;
using IDetailsView = GeneratedClasses.IDetailsView;
using IEditorOptionsInterop = GeneratedClasses.IEditorOptionsInterop;
using ISidePanelInterop = GeneratedClasses.ISidePanelInterop;
using IWindowCommandManagerInterop = GeneratedClasses.IWindowCommandManagerInterop;
using IEditorStateManagerInterop = GeneratedClasses.IEditorStateManagerInterop;
using ITranslationInterop = GeneratedClasses.ITranslationInterop;
using IEditorMenuInterop = GeneratedClasses.IEditorMenuInterop;
using ITopPanelInterop = GeneratedClasses.ITopPanelInterop;
using IEffectsInterop = GeneratedClasses.IEffectsInterop;
using IEditorProgressBar = GeneratedClasses.IEditorProgressBar;
using IDocumentSizeInterop = GeneratedClasses.IDocumentSizeInterop;
using IDeleteFileDialog = GeneratedClasses.IDeleteFileDialog;
using ICreateGifDialog = GeneratedClasses.ICreateGifDialog;
using CPanelInterop = GeneratedClasses.CPanelInterop;
using CToolsManagerInterop = GeneratedClasses.CToolsManagerInterop;
using CBottomPanelInterop = GeneratedClasses.CBottomPanelInterop;
using CZoomInterop = GeneratedClasses.CZoomInterop;
using CVideoPlaybackInterop = GeneratedClasses.CVideoPlaybackInterop;
using CEditorShareManagerInterop = GeneratedClasses.CEditorShareManagerInterop;
using CCropFloaty = GeneratedClasses.CCropFloaty;
using CPaintPropertiesInterop = GeneratedClasses.CPaintPropertiesInterop;
using CPaintControlPropertiesInterop = GeneratedClasses.CPaintControlPropertiesInterop;
using CTextFloaty = GeneratedClasses.CTextFloaty;
using CInteropContextMenu = GeneratedClasses.CInteropContextMenu;
using CQuickstylesPaintProperties = GeneratedClasses.CQuickstylesPaintProperties;
using CInteropToolGalleryManager = GeneratedClasses.CInteropToolGalleryManager;
using CThemeManagerInterop = GeneratedClasses.CThemeManagerInterop;
using CTaggingInterop = GeneratedClasses.CTaggingInterop;
using CNewImageDialog = GeneratedClasses.CNewImageDialog;
using CDetailsView = GeneratedClasses.CDetailsView;
using CEditorOptionsInterop = GeneratedClasses.CEditorOptionsInterop;
using CSidePanelInterop = GeneratedClasses.CSidePanelInterop;
using CWindowCommandManagerInterop = GeneratedClasses.CWindowCommandManagerInterop;
using CEditorStateManagerInterop = GeneratedClasses.CEditorStateManagerInterop;
using CTranslationInterop = GeneratedClasses.CTranslationInterop;
using CEditorMenuInterop = GeneratedClasses.CEditorMenuInterop;
using CTopPanelInterop = GeneratedClasses.CTopPanelInterop;
using CEffectsInterop = GeneratedClasses.CEffectsInterop;
using CEditorProgressBar = GeneratedClasses.CEditorProgressBar;
using CDocumentSizeInterop = GeneratedClasses.CDocumentSizeInterop;
using CDeleteFileDialog = GeneratedClasses.CDeleteFileDialog;
using CCreateGifDialog = GeneratedClasses.CCreateGifDialog;
using StdInteropTarget = std.jf;
using StdInteropTargetCore = std.jg;
using StdInteropBase = std.je;
using StdInteropBaseCore = std.jh;
using StdBottomPanelInterop = std.jd;
using StdBottomPanelInteropCore = std.ji;
using StdBottomPanelController = std.jc;
using StdBottomPanelControllerCore = std.jj;
using StdContextMenuController = std.jb;
using StdContextMenuControllerCore = std.jk;
using StdContextMenuInterop = std.ja;
using StdContextMenuInteropCore = std.jl;
using StdCreateGifDialog = std.iz;
using StdCreateGifDialogCore = std.jm;
using StdCropFloaty = std.iy;
using StdCropFloatyCore = std.jn;
using StdDeleteFileDialog = std.ix;
using StdDeleteFileDialogCore = std.jo;
using StdDetailsView = std.iw;
using StdDetailsViewCore = std.jp;
using StdDocumentSizeController = std.iv;
using StdDocumentSizeControllerCore = std.jq;
using StdDocumentSizeInterop = std.iu;
using StdDocumentSizeInteropCore = std.jr;
using StdEditorMenuController = std.it;
using StdEditorMenuControllerCore = std.js;
using StdEditorMenuInterop = std.ir;
using StdEditorMenuInteropCore = std.jt;
using StdEditorOptionsController = std.iq;
using StdEditorOptionsControllerCore = std.ju;
using StdEditorOptionsInterop = std.ip;
using StdEditorOptionsInteropCore = std.jv;
using StdEditorProgressBar = std.io;
using StdEditorProgressBarCore = std.jw;
using StdEditorProgressBarController = std.im;
using StdEditorProgressBarControllerCore = std.jx;
using StdEditorShareManagerController = std.il;
using StdEditorShareManagerControllerCore = std.jy;
using StdEditorShareManagerInterop = std.ik;
using StdEditorShareManagerInteropCore = std.jz;
using StdEditorStateManagerController = std.ij;
using StdEditorStateManagerControllerCore = std.ka;
using StdEditorStateManagerInterop = std.ii;
using StdEditorStateManagerInteropCore = std.kb;
using StdInteropTargetState = std.kc;
using StdInteropBaseState = std.kd;
using StdBottomPanelInteropState = std.ke;

internal partial class Module1 {

    /// <summary>
    /// Taking &amp;dif needs an unsafe context and a static target, which is why these one-line
    /// registrars are unsafe. This method only hands the address to _atexit_m and returns; nothing
    /// here runs dif itself.
    /// </summary>
    internal static unsafe  void RegisterPanelInteropCleanup() {_atexit_m(&dif);}

    /// <summary>
    /// Same shape as the panel interop registrar, with dih as the address passed to _atexit_m.
    /// </summary>
    internal static unsafe  void RegisterPanelControllerCleanup() {_atexit_m(&dih);}

    /// <summary>
    /// Passes &amp;dij to _atexit_m. Each call hands over the address again, so how often this runs
    /// depends only on its callers.
    /// </summary>
    internal static unsafe  void RegisterToolsManagerInteropCleanup() {_atexit_m(&dij);}

    /// <summary>
    /// Registers dil through _atexit_m. It is independent of RegisterToolsManagerController below,
    /// which deals with the container and not with exit callbacks.
    /// </summary>
    internal static unsafe  void RegisterToolsManagerControllerCleanup() {_atexit_m(&dil);}

    /// <summary>
    /// Passes &amp;din. Whether this runs before or after the other registrars is set by the
    /// callers, not by anything in this method.
    /// </summary>
    internal static unsafe  void RegisterBottomPanelInteropCleanup() {_atexit_m(&din);}

    /// <summary>
    /// Hands &amp;dip to _atexit_m for the bottom panel controller side.
    /// </summary>
    internal static unsafe  void RegisterBottomPanelControllerCleanup() {_atexit_m(&dip);}

    /// <summary>
    /// Same one-line pattern for the zoom interop, passing &amp;dir.
    /// </summary>
    internal static unsafe  void RegisterZoomInteropCleanup() {_atexit_m(&dir);}

    /// <summary>
    /// Passes &amp;dit for the zoom controller. The method has no return value, so nothing about
    /// the _atexit_m outcome reaches the caller.
    /// </summary>
    internal static unsafe  void RegisterZoomControllerCleanup() {_atexit_m(&dit);}

    /// <summary>
    /// Registers div with _atexit_m for the video playback interop.
    /// </summary>
    internal static unsafe  void RegisterVideoPlaybackInteropCleanup() {_atexit_m(&div);}

    /// <summary>
    /// Registers dix with _atexit_m for the video playback controller.
    /// </summary>
    internal static unsafe  void RegisterVideoPlaybackControllerCleanup() {_atexit_m(&dix);}

    /// <summary>
    /// Registers diz with _atexit_m for the share manager interop.
    /// </summary>
    internal static unsafe  void RegisterEditorShareManagerInteropCleanup() {_atexit_m(&diz);}

    /// <summary>
    /// Registers djb with _atexit_m for the share manager controller.
    /// </summary>
    internal static unsafe  void RegisterEditorShareManagerControllerCleanup() {_atexit_m(&djb);}

    /// <summary>
    /// Registers djd with _atexit_m for the crop floaty.
    /// </summary>
    internal static unsafe  void RegisterCropFloatyCleanup() {_atexit_m(&djd);}

    /// <summary>
    /// Registers djf with _atexit_m, the paint properties controller cleanup.
    /// </summary>
    internal static unsafe  void RegisterPaintPropertiesControllerCleanup() {_atexit_m(&djf);}

    /// <summary>
    /// Registers djh with _atexit_m for the paint control properties interop.
    /// </summary>
    internal static unsafe  void RegisterPaintControlPropertiesInteropCleanup() {_atexit_m(&djh);}

    /// <summary>
    /// Registers djj with _atexit_m for the paint control properties controller.
    /// </summary>
    internal static unsafe  void RegisterPaintControlPropertiesControllerCleanup() {_atexit_m(&djj);}

    /// <summary>
    /// Registers djl with _atexit_m. Its name speaks of a text plugin, unlike the interop and
    /// controller names around it.
    /// </summary>
    internal static unsafe  void RegisterTextPluginCleanup() {_atexit_m(&djl);}

    /// <summary>
    /// Registers djn with _atexit_m for the context menu interop.
    /// </summary>
    internal static unsafe  void RegisterContextMenuInteropCleanup() {_atexit_m(&djn);}

    /// <summary>
    /// Exposes a native panel controller to managed code. Anything that later resolves
    /// Panels.IPanelController from the container gets the wrapper built here, not the raw pointer.
    /// </summary>
    internal static unsafe  void RegisterPanelController(GeneratedClasses.IPanelController* controller)
    {
        // The pointer reaches the wrapper's constructor unchecked. This method neither tests it
        // for null nor keeps its own copy, so what a null or stale pointer does depends on the
        // wrapper.
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<Panels.IPanelController>(new ManagedPanelControllerParameterWrapper(controller));
    }

    /// <summary>
    /// Same wrap-and-register step for the tools manager. The managed key is
    /// ToolsManager.IToolsManagerController, so consumers must ask for that exact interface.
    /// </summary>
    internal static unsafe  void RegisterToolsManagerController(GeneratedClasses.IToolsManagerController* controller)
    {
        // The wrapper is created fresh on every call. Calling again hands the container a second
        // wrapper under the same interface; what the container does with it is its own rule.
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<ToolsManager.IToolsManagerController>(new ManagedToolsManagerControllerParameterWrapper(controller));
    }

    /// <summary>
    /// Registers the bottom panel controller under BottomPanel.IBottomPanelController, following
    /// the same shape as the panel controller.
    /// </summary>
    internal static unsafe  void RegisterBottomPanelController(GeneratedClasses.IBottomPanelController* controller)
    {
        // The native interface pointer type and the managed interface share a short name but live
        // in different namespaces. The wrapper is what connects them.
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<BottomPanel.IBottomPanelController>(new ManagedBottomPanelControllerParameterWrapper(controller));
    }

    /// <summary>
    /// Zoom controller registration; the managed key is Zoom.IZoomController.
    /// </summary>
    internal static unsafe  void RegisterZoomController(GeneratedClasses.IZoomController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<Zoom.IZoomController>(new ManagedZoomControllerParameterWrapper(controller));
    }

    /// <summary>
    /// The managed key lives in the VideoPlaybackControls namespace, not in one named after the
    /// native type.
    /// </summary>
    internal static unsafe  void RegisterVideoPlaybackController(GeneratedClasses.IVideoPlaybackController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<VideoPlaybackControls.IVideoPlaybackController>(new ManagedVideoPlaybackControllerParameterWrapper(controller));
    }

    /// <summary>
    /// Registers the share manager controller under
    /// EditorShareManager.IEditorShareManagerController.
    /// </summary>
    internal static unsafe  void RegisterEditorShareManagerController(GeneratedClasses.IEditorShareManagerController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorShareManager.IEditorShareManagerController>(new ManagedEditorShareManagerControllerParameterWrapper(controller));
    }

    /// <summary>
    /// From here on, the managed interfaces come from EditorDotNet or its sub-namespaces, but the
    /// registration steps stay identical.
    /// </summary>
    internal static unsafe  void RegisterContextMenuController(GeneratedClasses.IContextMenuController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.IContextMenuController>(new ManagedContextMenuControllerParameterWrapper(controller));
    }

    /// <summary>
    /// Paint control properties controller, registered under
    /// EditorDotNet.IPaintControlPropertiesController.
    /// </summary>
    internal static unsafe  void RegisterPaintControlPropertiesController(GeneratedClasses.IPaintControlPropertiesController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.IPaintControlPropertiesController>(new ManagedPaintControlPropertiesControllerParameterWrapper(controller));
    }

    /// <summary>
    /// Tool gallery controller. Its native Create counterpart below is
    /// CreateInteropToolGalleryManager, which is unrelated to this registration.
    /// </summary>
    internal static unsafe  void RegisterToolGalleryController(GeneratedClasses.IToolGalleryController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.IToolGalleryController>(new ManagedToolGalleryControllerParameterWrapper(controller));
    }

    /// <summary>
    /// Theme manager controller, registered under EditorDotNet.IThemeManagerController.
    /// </summary>
    internal static unsafe  void RegisterThemeManagerController(GeneratedClasses.IThemeManagerController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.IThemeManagerController>(new ManagedThemeManagerControllerParameterWrapper(controller));
    }

    /// <summary>
    /// The managed key here is in the EditorDotNet.Tagging namespace.
    /// </summary>
    internal static unsafe  void RegisterTaggingController(GeneratedClasses.ITaggingController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.Tagging.ITaggingController>(new ManagedTaggingControllerParameterWrapper(controller));
    }

    /// <summary>
    /// The managed key here is in the EditorDotNet.NewImageDialog namespace.
    /// </summary>
    internal static unsafe  void RegisterNewImageController(GeneratedClasses.INewImageController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.NewImageDialog.INewImageController>(new ManagedNewImageControllerParameterWrapper(controller));
    }

    /// <summary>
    /// The managed key here is in the EditorDotNet.Options namespace.
    /// </summary>
    internal static unsafe  void RegisterEditorOptionsController(GeneratedClasses.IEditorOptionsController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.Options.IEditorOptionsController>(new ManagedEditorOptionsControllerParameterWrapper(controller));
    }

    /// <summary>
    /// The managed key here is in the EditorDotNet.SidePanel namespace.
    /// </summary>
    internal static unsafe  void RegisterSidePanelController(GeneratedClasses.ISidePanelController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.SidePanel.ISidePanelController>(new ManagedSidePanelControllerParameterWrapper(controller));
    }

    /// <summary>
    /// The managed key here is in the EditorDotNet.Utils namespace.
    /// </summary>
    internal static unsafe  void RegisterEditorStateManagerController(GeneratedClasses.IEditorStateManagerController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.Utils.IEditorStateManagerController>(new ManagedEditorStateManagerControllerParameterWrapper(controller));
    }

    /// <summary>
    /// The managed key here is in the EditorDotNet.Translation namespace.
    /// </summary>
    internal static unsafe  void RegisterTranslationController(GeneratedClasses.ITranslationController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.Translation.ITranslationController>(new ManagedTranslationControllerParameterWrapper(controller));
    }

    /// <summary>
    /// The editor menu controller is keyed in the EditorDotNet.TopPanel namespace, alongside the
    /// top panel controller that follows.
    /// </summary>
    internal static unsafe  void RegisterEditorMenuController(GeneratedClasses.IEditorMenuController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.TopPanel.IEditorMenuController>(new ManagedEditorMenuControllerParameterWrapper(controller));
    }

    /// <summary>
    /// Shares the EditorDotNet.TopPanel namespace with the editor menu key, but it is registered as
    /// a separate interface and wrapper.
    /// </summary>
    internal static unsafe  void RegisterTopPanelController(GeneratedClasses.ITopPanelController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.TopPanel.ITopPanelController>(new ManagedTopPanelControllerParameterWrapper(controller));
    }

    /// <summary>
    /// The managed key here is in the EditorDotNet.Effects namespace.
    /// </summary>
    internal static unsafe  void RegisterEffectsController(GeneratedClasses.IEffectsController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.Effects.IEffectsController>(new ManagedEffectsControllerParameterWrapper(controller));
    }

    /// <summary>
    /// The managed key here is in the EditorDotNet.EditorProgressBar namespace.
    /// </summary>
    internal static unsafe  void RegisterEditorProgressBarController(GeneratedClasses.IEditorProgressBarController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.EditorProgressBar.IEditorProgressBarController>(new ManagedEditorProgressBarControllerParameterWrapper(controller));
    }

    /// <summary>
    /// The managed key here is in the EditorDotNet.DocumentSize namespace.
    /// </summary>
    internal static unsafe  void RegisterDocumentSizeController(GeneratedClasses.IDocumentSizeController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.DocumentSize.IDocumentSizeController>(new ManagedDocumentSizeControllerParameterWrapper(controller));
    }

    /// <summary>
    /// The managed key here is in the EditorDotNet.CreateGifDialog namespace.
    /// </summary>
    internal static unsafe  void RegisterCreateGifDialogController(GeneratedClasses.ICreateGifDialogController* controller)
    {
        TechSmith.DependencyInjection.Dependency.DependencyContainer.RegisterInstance<EditorDotNet.CreateGifDialog.ICreateGifDialogController>(new ManagedCreateGifDialogControllerParameterWrapper(controller));
    }

    /// <summary>
    /// Builds the native panel interop object in two steps, the same way a C++ new-expression does.
    /// First raw memory of exactly sizeof(CPanelInterop) bytes is taken, then the constructor
    /// ConstructPanelInterop runs on that memory. The caller receives ownership of the returned pointer as
    /// IPanelInterop.
    /// </summary>
    internal static unsafe  IPanelInterop* CreatePanelInterop()
    {
        // The block is sized for the concrete CPanelInterop, not the interface it is returned as.
        // The same sizeof value is what delete receives below, so allocation and release agree on
        // the size.
        CPanelInterop* memory = (CPanelInterop*)@new((uint)sizeof(CPanelInterop));
        // Stays false until the constructor has returned. If ConstructPanelInterop throws, the finally
        // block still sees false and frees the raw memory, so a failed construction does not leak the
        // allocation. The exception itself still propagates to the caller.
        var constructed = false;
        // Declared without a value. Every path through the try either assigns it or throws, which
        // is what lets the return after the finally compile.
        CPanelInterop* result;
        try {
            // A null block is never passed to the constructor. The else branch yields null and
            // still sets constructed, so the finally skips delete and the caller simply gets null.
            if (memory != null) {
                // The constructor's return value, not memory, becomes the result. Whatever pointer
                // ConstructPanelInterop hands back is what the caller receives.
                result = ConstructPanelInterop(memory);
            }
            else {
                result = null;
            }
            // Set as the last step of the try, after either branch has run. Only an exception
            // thrown before this point leaves it false.
            constructed = true;
        }
        finally {
            if (!constructed) {
                // The size here must match the one given to @new at the top. If either is changed
                // alone, delete would receive a size that differs from the allocation.
                delete((void*)memory, (uint)sizeof(CPanelInterop));
            }
        }

        // C# pointer casts keep the address unchanged. The interface pointer returned is the same
        // address the constructor produced, or null.
        return (IPanelInterop*)result;
    }

    /// <summary>
    /// Same allocate, construct, free-on-throw sequence as CreatePanelInterop. Here the constructor
    /// is ConstructToolsManagerInterop, and the concrete type is CToolsManagerInterop.
    /// </summary>
    internal static unsafe  IToolsManagerInterop* CreateToolsManagerInterop()
    {
        // Only the bytes are reserved at this point. No CToolsManagerInterop state exists until
        // ConstructToolsManagerInterop runs on the block.
        CToolsManagerInterop* memory = (CToolsManagerInterop*)@new((uint)sizeof(CToolsManagerInterop));
        var constructed = false;
        CToolsManagerInterop* result;
        try {
            if (memory != null) {
                // Example: allocation succeeds and the constructor returns. Then constructed turns
                // true, the finally does nothing, and that pointer is returned as
                // IToolsManagerInterop.
                result = ConstructToolsManagerInterop(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete((void*)memory, (uint)sizeof(CToolsManagerInterop));
            }
        }

        // Ownership of the constructed object passes to the caller. Nothing in this method keeps
        // the pointer.
        return (IToolsManagerInterop*)result;
    }

    /// <summary>
    /// Same allocate, construct, free-on-throw sequence. Constructor is ConstructBottomPanelInterop on a
    /// CBottomPanelInterop-sized block. The result is null if allocation gave null.
    /// </summary>
    internal static unsafe  IBottomPanelInterop* CreateBottomPanelInterop()
    {
        // Allocation and construction are separate steps, so the finally can tell a failed
        // construction from a successful one by the constructed flag alone.
        CBottomPanelInterop* memory = (CBottomPanelInterop*)@new((uint)sizeof(CBottomPanelInterop));
        var constructed = false;
        CBottomPanelInterop* result;
        try {
            if (memory != null) {
                result = ConstructBottomPanelInterop(memory);
            }
            else {
                // The null path counts as finished, not failed. Freeing a null block is never
                // attempted here.
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                // Reached only when ConstructBottomPanelInterop threw. The object was never
                // completed, so only the raw block is released, with no teardown routine run on
                // it.
                delete((void*)memory, (uint)sizeof(CBottomPanelInterop));
            }
        }

        return (IBottomPanelInterop*)result;
    }

    /// <summary>
    /// Same sequence for the zoom interop, with constructor ConstructZoomInterop.
    /// </summary>
    internal static unsafe  IZoomInterop* CreateZoomInterop()
    {
        // The size is taken from CZoomInterop at compile time, as uint, matching the parameter
        // @new expects.
        CZoomInterop* memory = (CZoomInterop*)@new((uint)sizeof(CZoomInterop));
        var constructed = false;
        CZoomInterop* result;
        try {
            if (memory != null) {
                // If this throws, the exception leaves the method after the finally frees the
                // block. The caller then gets no pointer at all, not a null one.
                result = ConstructZoomInterop(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete((void*)memory, (uint)sizeof(CZoomInterop));
            }
        }

        // A null return here means allocation gave null. A constructor failure shows up as an
        // exception instead.
        return (IZoomInterop*)result;
    }

    /// <summary>
    /// Same sequence for the video playback interop, with constructor ConstructVideoPlaybackInterop.
    /// </summary>
    internal static unsafe  IVideoPlaybackInterop* CreateVideoPlaybackInterop()
    {
        // Same two-step build as the other Create methods; the concrete class here is
        // CVideoPlaybackInterop.
        CVideoPlaybackInterop* memory = (CVideoPlaybackInterop*)@new((uint)sizeof(CVideoPlaybackInterop));
        var constructed = false;
        CVideoPlaybackInterop* result;
        try {
            if (memory != null) {
                result = ConstructVideoPlaybackInterop(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                // The cast to void* matches delete's parameter. The byte count comes from the
                // concrete type so it equals the allocation.
                delete((void*)memory, (uint)sizeof(CVideoPlaybackInterop));
            }
        }

        return (IVideoPlaybackInterop*)result;
    }

    /// <summary>
    /// Same sequence for the share manager interop, with constructor ConstructEditorShareManagerInterop.
    /// </summary>
    internal static unsafe  IEditorShareManagerInterop* CreateEditorShareManagerInterop()
    {
        // The share manager interop block is reserved before the try, so a failing @new never
        // reaches the finally.
        CEditorShareManagerInterop* memory = (CEditorShareManagerInterop*)@new((uint)sizeof(CEditorShareManagerInterop));
        var constructed = false;
        CEditorShareManagerInterop* result;
        try {
            if (memory != null) {
                result = ConstructEditorShareManagerInterop(memory);
            }
            else {
                result = null;
            }
            // Placing this after both branches means a null allocation and a successful
            // construction look the same to the finally.
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete((void*)memory, (uint)sizeof(CEditorShareManagerInterop));
            }
        }

        return (IEditorShareManagerInterop*)result;
    }

    /// <summary>
    /// Same sequence for the crop floaty, with constructor ConstructCropFloaty.
    /// </summary>
    internal static unsafe  ICropFloaty* CreateCropFloaty()
    {
        // Sized for CCropFloaty. The ReleaseCropFloaty method further down works on a different
        // pointer type and is not paired with this allocation in the shown code.
        CCropFloaty* memory = (CCropFloaty*)@new((uint)sizeof(CCropFloaty));
        var constructed = false;
        CCropFloaty* result;
        try {
            if (memory != null) {
                result = ConstructCropFloaty(memory);
            }
            else {
                result = null;
            }
            // From here on the block belongs to the constructed object, not to this method's
            // cleanup.
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete((void*)memory, (uint)sizeof(CCropFloaty));
            }
        }

        return (ICropFloaty*)result;
    }

    /// <summary>
    /// Same sequence for the paint properties interop, with constructor ConstructPaintPropertiesInterop.
    /// </summary>
    internal static unsafe  IPaintPropertiesInterop* CreatePaintPropertiesInterop()
    {
        // The paint properties interop block is allocated here; its constructor is
        // ConstructPaintPropertiesInterop.
        CPaintPropertiesInterop* memory = (CPaintPropertiesInterop*)@new((uint)sizeof(CPaintPropertiesInterop));
        var constructed = false;
        CPaintPropertiesInterop* result;
        try {
            if (memory != null) {
                result = ConstructPaintPropertiesInterop(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                // Frees exactly sizeof(CPaintPropertiesInterop) bytes, the amount reserved above.
                delete((void*)memory, (uint)sizeof(CPaintPropertiesInterop));
            }
        }

        return (IPaintPropertiesInterop*)result;
    }

    /// <summary>
    /// Same sequence for the paint control properties interop, with constructor ConstructPaintControlPropertiesInterop.
    /// </summary>
    internal static unsafe  IPaintControlPropertiesInterop* CreatePaintControlPropertiesInterop()
    {
        // Same pattern for CPaintControlPropertiesInterop. Its controller side is registered
        // separately through RegisterPaintControlPropertiesController.
        CPaintControlPropertiesInterop* memory = (CPaintControlPropertiesInterop*)@new((uint)sizeof(CPaintControlPropertiesInterop));
        var constructed = false;
        CPaintControlPropertiesInterop* result;
        try {
            if (memory != null) {
                result = ConstructPaintControlPropertiesInterop(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete((void*)memory, (uint)sizeof(CPaintControlPropertiesInterop));
            }
        }

        // Returned as IPaintControlPropertiesInterop. The concrete pointer type does not leave the
        // method.
        return (IPaintControlPropertiesInterop*)result;
    }

    /// <summary>
    /// Same sequence for the text floaty, with constructor ConstructTextFloaty.
    /// </summary>
    internal static unsafe  ITextFloaty* CreateTextFloaty()
    {
        // The text floaty block is reserved before any constructor work begins.
        CTextFloaty* memory = (CTextFloaty*)@new((uint)sizeof(CTextFloaty));
        var constructed = false;
        CTextFloaty* result;
        try {
            if (memory != null) {
                result = ConstructTextFloaty(memory);
            }
            else {
                result = null;
            }
            // Reached only if ConstructTextFloaty returned, or if allocation gave null.
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete((void*)memory, (uint)sizeof(CTextFloaty));
            }
        }

        return (ITextFloaty*)result;
    }

    /// <summary>
    /// Same sequence for the context menu interop, with constructor ConstructInteropContextMenu.
    /// </summary>
    internal static unsafe  IInteropContextMenu* CreateInteropContextMenu()
    {
        // Sized for CInteropContextMenu. The managed context menu controller is registered by a
        // different method and does not use this result.
        CInteropContextMenu* memory = (CInteropContextMenu*)@new((uint)sizeof(CInteropContextMenu));
        var constructed = false;
        CInteropContextMenu* result;
        try {
            if (memory != null) {
                result = ConstructInteropContextMenu(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                // Returns the block only after a constructor exception; normal returns never touch
                // delete.
                delete((void*)memory, (uint)sizeof(CInteropContextMenu));
            }
        }

        return (IInteropContextMenu*)result;
    }

    /// <summary>
    /// Same sequence for the quick styles paint properties, with constructor ConstructQuickstylesPaintProperties.
    /// </summary>
    internal static unsafe  IQuickstylesPaintProperties* CreateQuickstylesPaintProperties()
    {
        // The quick styles block is reserved here; construction follows inside the try.
        CQuickstylesPaintProperties* memory = (CQuickstylesPaintProperties*)@new((uint)sizeof(CQuickstylesPaintProperties));
        var constructed = false;
        CQuickstylesPaintProperties* result;
        try {
            if (memory != null) {
                result = ConstructQuickstylesPaintProperties(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                // The byte count matches the sizeof used at allocation, which is what delete needs
                // to release the right amount.
                delete((void*)memory, (uint)sizeof(CQuickstylesPaintProperties));
            }
        }

        return (IQuickstylesPaintProperties*)result;
    }

    /// <summary>
    /// Same sequence for the tool gallery manager, with constructor ConstructInteropToolGalleryManager.
    /// </summary>
    internal static unsafe  IInteropToolGalleryManager* CreateInteropToolGalleryManager()
    {
        // Same build sequence for the tool gallery manager.
        CInteropToolGalleryManager* memory = (CInteropToolGalleryManager*)@new((uint)sizeof(CInteropToolGalleryManager));
        var constructed = false;
        CInteropToolGalleryManager* result;
        try {
            if (memory != null) {
                result = ConstructInteropToolGalleryManager(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete((void*)memory, (uint)sizeof(CInteropToolGalleryManager));
            }
        }

        // The caller receives IInteropToolGalleryManager and from then on owns the object.
        return (IInteropToolGalleryManager*)result;
    }

    /// <summary>
    /// Same sequence for the theme manager interop, with constructor ConstructThemeManagerInterop.
    /// </summary>
    internal static unsafe  IThemeManagerInterop* CreateThemeManagerInterop()
    {
        // Same build sequence for the theme manager interop.
        CThemeManagerInterop* memory = (CThemeManagerInterop*)@new((uint)sizeof(CThemeManagerInterop));
        var constructed = false;
        CThemeManagerInterop* result;
        try {
            if (memory != null) {
                result = ConstructThemeManagerInterop(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                // Runs only on a constructor exception, never on the null-allocation path.
                delete((void*)memory, (uint)sizeof(CThemeManagerInterop));
            }
        }

        return (IThemeManagerInterop*)result;
    }

    /// <summary>
    /// Same sequence for the tagging interop, with constructor ConstructTaggingInterop.
    /// </summary>
    internal static unsafe  ITaggingInterop* CreateTaggingInterop()
    {
        // Same build sequence for the tagging interop.
        CTaggingInterop* memory = (CTaggingInterop*)@new((uint)sizeof(CTaggingInterop));
        var constructed = false;
        CTaggingInterop* result;
        try {
            if (memory != null) {
                result = ConstructTaggingInterop(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete((void*)memory, (uint)sizeof(CTaggingInterop));
            }
        }

        // Null here means @new returned null; construction was then never attempted.
        return (ITaggingInterop*)result;
    }

    /// <summary>
    /// Same sequence for the new image dialog, with constructor ConstructNewImageDialog.
    /// </summary>
    internal static unsafe  INewImageDialog* CreateNewImageDialog()
    {
        // Same build sequence for the new image dialog.
        CNewImageDialog* memory = (CNewImageDialog*)@new((uint)sizeof(CNewImageDialog));
        var constructed = false;
        CNewImageDialog* result;
        try {
            if (memory != null) {
                result = ConstructNewImageDialog(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                // Releases the raw CNewImageDialog block after a failed construction.
                delete((void*)memory, (uint)sizeof(CNewImageDialog));
            }
        }

        return (INewImageDialog*)result;
    }

    /// <summary>
    /// Same sequence for the details view, with constructor ConstructDetailsView.
    /// </summary>
    internal static unsafe  IDetailsView* CreateDetailsView()
    {
        // Same build sequence for the details view. ReleaseDetailsView below takes a different
        // pointer type.
        CDetailsView* memory = (CDetailsView*)@new((uint)sizeof(CDetailsView));
        var constructed = false;
        CDetailsView* result;
        try {
            if (memory != null) {
                result = ConstructDetailsView(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete((void*)memory, (uint)sizeof(CDetailsView));
            }
        }

        // Returned as IDetailsView with the same address the constructor produced.
        return (IDetailsView*)result;
    }

    /// <summary>
    /// Same sequence for the editor options interop, with constructor ConstructEditorOptionsInterop.
    /// </summary>
    internal static unsafe  IEditorOptionsInterop* CreateEditorOptionsInterop()
    {
        // Same build sequence for the editor options interop.
        CEditorOptionsInterop* memory = (CEditorOptionsInterop*)@new((uint)sizeof(CEditorOptionsInterop));
        var constructed = false;
        CEditorOptionsInterop* result;
        try {
            if (memory != null) {
                result = ConstructEditorOptionsInterop(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                // Frees exactly sizeof(CEditorOptionsInterop) bytes, matching the allocation.
                delete((void*)memory, (uint)sizeof(CEditorOptionsInterop));
            }
        }

        return (IEditorOptionsInterop*)result;
    }

    /// <summary>
    /// Same sequence for the side panel interop, with constructor ConstructSidePanelInterop.
    /// </summary>
    internal static unsafe  ISidePanelInterop* CreateSidePanelInterop()
    {
        // Same build sequence for the side panel interop.
        CSidePanelInterop* memory = (CSidePanelInterop*)@new((uint)sizeof(CSidePanelInterop));
        var constructed = false;
        CSidePanelInterop* result;
        try {
            if (memory != null) {
                result = ConstructSidePanelInterop(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete((void*)memory, (uint)sizeof(CSidePanelInterop));
            }
        }

        // Ownership of the side panel object passes to the caller.
        return (ISidePanelInterop*)result;
    }

    /// <summary>
    /// Same sequence for the window command manager interop, with constructor ConstructWindowCommandManagerInterop.
    /// </summary>
    internal static unsafe  IWindowCommandManagerInterop* CreateWindowCommandManagerInterop()
    {
        // Same build sequence for the window command manager interop.
        CWindowCommandManagerInterop* memory = (CWindowCommandManagerInterop*)@new((uint)sizeof(CWindowCommandManagerInterop));
        var constructed = false;
        CWindowCommandManagerInterop* result;
        try {
            if (memory != null) {
                result = ConstructWindowCommandManagerInterop(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                // Runs only when ConstructWindowCommandManagerInterop threw.
                delete((void*)memory, (uint)sizeof(CWindowCommandManagerInterop));
            }
        }

        return (IWindowCommandManagerInterop*)result;
    }

    /// <summary>
    /// Same sequence for the editor state manager interop, with constructor ConstructEditorStateManagerInterop.
    /// </summary>
    internal static unsafe  IEditorStateManagerInterop* CreateEditorStateManagerInterop()
    {
        // Same build sequence for the editor state manager interop.
        CEditorStateManagerInterop* memory = (CEditorStateManagerInterop*)@new((uint)sizeof(CEditorStateManagerInterop));
        var constructed = false;
        CEditorStateManagerInterop* result;
        try {
            if (memory != null) {
                result = ConstructEditorStateManagerInterop(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete((void*)memory, (uint)sizeof(CEditorStateManagerInterop));
            }
        }

        // Returned as IEditorStateManagerInterop. The Std editor state helpers near the end of the
        // class work on other pointer types.
        return (IEditorStateManagerInterop*)result;
    }

    /// <summary>
    /// Same sequence for the translation interop, with constructor ConstructTranslationInterop.
    /// </summary>
    internal static unsafe  ITranslationInterop* CreateTranslationInterop()
    {
        // Same build sequence for the translation interop.
        CTranslationInterop* memory = (CTranslationInterop*)@new((uint)sizeof(CTranslationInterop));
        var constructed = false;
        CTranslationInterop* result;
        try {
            if (memory != null) {
                result = ConstructTranslationInterop(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                // Releases the translation interop block only after a constructor exception.
                delete((void*)memory, (uint)sizeof(CTranslationInterop));
            }
        }

        return (ITranslationInterop*)result;
    }

    /// <summary>
    /// Same sequence for the editor menu interop, with constructor ConstructEditorMenuInterop.
    /// </summary>
    internal static unsafe  IEditorMenuInterop* CreateEditorMenuInterop()
    {
        // Same build sequence for the editor menu interop.
        CEditorMenuInterop* memory = (CEditorMenuInterop*)@new((uint)sizeof(CEditorMenuInterop));
        var constructed = false;
        CEditorMenuInterop* result;
        try {
            if (memory != null) {
                result = ConstructEditorMenuInterop(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete((void*)memory, (uint)sizeof(CEditorMenuInterop));
            }
        }

        // Null if allocation failed; otherwise the constructed editor menu interop.
        return (IEditorMenuInterop*)result;
    }

    /// <summary>
    /// Same sequence for the top panel interop, with constructor ConstructTopPanelInterop.
    /// </summary>
    internal static unsafe  ITopPanelInterop* CreateTopPanelInterop()
    {
        // Same build sequence for the top panel interop.
        CTopPanelInterop* memory = (CTopPanelInterop*)@new((uint)sizeof(CTopPanelInterop));
        var constructed = false;
        CTopPanelInterop* result;
        try {
            if (memory != null) {
                result = ConstructTopPanelInterop(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                // Frees exactly sizeof(CTopPanelInterop) bytes, matching the allocation.
                delete((void*)memory, (uint)sizeof(CTopPanelInterop));
            }
        }

        return (ITopPanelInterop*)result;
    }

    /// <summary>
    /// Same sequence for the effects interop, with constructor ConstructEffectsInterop.
    /// </summary>
    internal static unsafe  IEffectsInterop* CreateEffectsInterop()
    {
        // Same build sequence for the effects interop.
        CEffectsInterop* memory = (CEffectsInterop*)@new((uint)sizeof(CEffectsInterop));
        var constructed = false;
        CEffectsInterop* result;
        try {
            if (memory != null) {
                result = ConstructEffectsInterop(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete((void*)memory, (uint)sizeof(CEffectsInterop));
            }
        }

        // The caller owns the effects interop from here on.
        return (IEffectsInterop*)result;
    }

    /// <summary>
    /// Same sequence for the editor progress bar, with constructor ConstructEditorProgressBar.
    /// </summary>
    internal static unsafe  IEditorProgressBar* CreateEditorProgressBar()
    {
        // Same build sequence for the editor progress bar.
        CEditorProgressBar* memory = (CEditorProgressBar*)@new((uint)sizeof(CEditorProgressBar));
        var constructed = false;
        CEditorProgressBar* result;
        try {
            if (memory != null) {
                result = ConstructEditorProgressBar(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                // Releases the progress bar block after a failed construction.
                delete((void*)memory, (uint)sizeof(CEditorProgressBar));
            }
        }

        return (IEditorProgressBar*)result;
    }

    /// <summary>
    /// Same sequence for the document size interop, with constructor ConstructDocumentSizeInterop.
    /// </summary>
    internal static unsafe  IDocumentSizeInterop* CreateDocumentSizeInterop()
    {
        // Same build sequence for the document size interop.
        CDocumentSizeInterop* memory = (CDocumentSizeInterop*)@new((uint)sizeof(CDocumentSizeInterop));
        var constructed = false;
        CDocumentSizeInterop* result;
        try {
            if (memory != null) {
                result = ConstructDocumentSizeInterop(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete((void*)memory, (uint)sizeof(CDocumentSizeInterop));
            }
        }

        // Returned as IDocumentSizeInterop, or null if allocation gave null.
        return (IDocumentSizeInterop*)result;
    }

    /// <summary>
    /// Same sequence for the delete file dialog, with constructor ConstructDeleteFileDialog.
    /// </summary>
    internal static unsafe  IDeleteFileDialog* CreateDeleteFileDialog()
    {
        // Same build sequence for the delete file dialog.
        CDeleteFileDialog* memory = (CDeleteFileDialog*)@new((uint)sizeof(CDeleteFileDialog));
        var constructed = false;
        CDeleteFileDialog* result;
        try {
            if (memory != null) {
                result = ConstructDeleteFileDialog(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                delete((void*)memory, (uint)sizeof(CDeleteFileDialog));
            }
        }

        // The caller owns the delete file dialog object from here on.
        return (IDeleteFileDialog*)result;
    }

    /// <summary>
    /// Same sequence for the create GIF dialog, with constructor ConstructCreateGifDialog.
    /// </summary>
    internal static unsafe  ICreateGifDialog* CreateCreateGifDialog()
    {
        // Same build sequence for the create GIF dialog, the last Create method in the class.
        CCreateGifDialog* memory = (CCreateGifDialog*)@new((uint)sizeof(CCreateGifDialog));
        var constructed = false;
        CCreateGifDialog* result;
        try {
            if (memory != null) {
                result = ConstructCreateGifDialog(memory);
            }
            else {
                result = null;
            }
            constructed = true;
        }
        finally {
            if (!constructed) {
                // Frees exactly sizeof(CCreateGifDialog) bytes, matching the allocation.
                delete((void*)memory, (uint)sizeof(CCreateGifDialog));
            }
        }

        // Same address as the constructor's result; null only when allocation failed.
        return (ICreateGifDialog*)result;
    }

    /// <summary>
    /// Passes the object to dtf. ReleaseInteropTargetCore reaches the same routine without the
    /// cast, so both entry points end in one teardown.
    /// </summary>
    internal static unsafe  void ReleaseInteropTarget(StdInteropTarget* instance)
    {
        // The cast keeps the address and only changes the static type, so dtf sees the same object
        // the caller passed.
        dtf((StdInteropTargetCore*)instance);
    }

    /// <summary>
    /// Clears the 32-bit int at byte offset 36 and returns the same pointer, so a call can sit
    /// inside an expression. Nothing else in the object is written.
    /// </summary>
    internal static unsafe  StdInteropTarget* ResetInteropTarget(StdInteropTarget* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Routes to dth, the same routine ReleaseInteropBaseCore calls directly.
    /// </summary>
    internal static unsafe  void ReleaseInteropBase(StdInteropBase* instance)
    {
        dth((StdInteropBaseCore*)instance);
    }

    /// <summary>
    /// Same offset-36 clear as ResetInteropTarget. Afterwards GetInteropBaseCoreState on that
    /// address returns null.
    /// </summary>
    internal static unsafe  StdInteropBase* ResetInteropBase(StdInteropBase* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Passes the bottom panel interop to dtj after a cast to its Core type.
    /// </summary>
    internal static unsafe  void ReleaseBottomPanelInterop(StdBottomPanelInterop* instance)
    {
        dtj((StdBottomPanelInteropCore*)instance);
    }

    /// <summary>
    /// Example: the int at offset 36 holds 5; after this call it holds 0, and
    /// GetBottomPanelInteropCoreState on the same address returns null.
    /// </summary>
    internal static unsafe  StdBottomPanelInterop* ResetBottomPanelInterop(StdBottomPanelInterop* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Teardown for the bottom panel controller goes through dtl.
    /// </summary>
    internal static unsafe  void ReleaseBottomPanelController(StdBottomPanelController* instance)
    {
        dtl((StdBottomPanelControllerCore*)instance);
    }

    /// <summary>
    /// Uses the same offset 36 as the other Reset methods in the class.
    /// </summary>
    internal static unsafe  StdBottomPanelController* ResetBottomPanelController(StdBottomPanelController* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Context menu controller teardown goes through dtn.
    /// </summary>
    internal static unsafe  void ReleaseContextMenuController(StdContextMenuController* instance)
    {
        dtn((StdContextMenuControllerCore*)instance);
    }

    /// <summary>
    /// Returns its argument unchanged, apart from the cleared int.
    /// </summary>
    internal static unsafe  StdContextMenuController* ResetContextMenuController(StdContextMenuController* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Context menu interop teardown goes through dtp.
    /// </summary>
    internal static unsafe  void ReleaseContextMenuInterop(StdContextMenuInterop* instance)
    {
        dtp((StdContextMenuInteropCore*)instance);
    }

    /// <summary>
    /// Clears offset 36. No Release is run, so this only zeroes that field.
    /// </summary>
    internal static unsafe  StdContextMenuInterop* ResetContextMenuInterop(StdContextMenuInterop* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Create GIF dialog teardown goes through dtr.
    /// </summary>
    internal static unsafe  void ReleaseCreateGifDialog(StdCreateGifDialog* instance)
    {
        dtr((StdCreateGifDialogCore*)instance);
    }

    /// <summary>
    /// Same offset-36 clear, here on the create GIF dialog object.
    /// </summary>
    internal static unsafe  StdCreateGifDialog* ResetCreateGifDialog(StdCreateGifDialog* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Crop floaty teardown goes through dtt.
    /// </summary>
    internal static unsafe  void ReleaseCropFloaty(StdCropFloaty* instance)
    {
        dtt((StdCropFloatyCore*)instance);
    }

    /// <summary>
    /// Clears the int at offset 36 of the crop floaty object.
    /// </summary>
    internal static unsafe  StdCropFloaty* ResetCropFloaty(StdCropFloaty* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Delete file dialog teardown goes through dtv.
    /// </summary>
    internal static unsafe  void ReleaseDeleteFileDialog(StdDeleteFileDialog* instance)
    {
        dtv((StdDeleteFileDialogCore*)instance);
    }

    /// <summary>
    /// Same offset-36 clear for the delete file dialog.
    /// </summary>
    internal static unsafe  StdDeleteFileDialog* ResetDeleteFileDialog(StdDeleteFileDialog* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Details view teardown goes through dtx.
    /// </summary>
    internal static unsafe  void ReleaseDetailsView(StdDetailsView* instance)
    {
        dtx((StdDetailsViewCore*)instance);
    }

    /// <summary>
    /// Same offset-36 clear for the details view.
    /// </summary>
    internal static unsafe  StdDetailsView* ResetDetailsView(StdDetailsView* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Document size controller teardown goes through dtz.
    /// </summary>
    internal static unsafe  void ReleaseDocumentSizeController(StdDocumentSizeController* instance)
    {
        dtz((StdDocumentSizeControllerCore*)instance);
    }

    /// <summary>
    /// Same offset-36 clear for the document size controller.
    /// </summary>
    internal static unsafe  StdDocumentSizeController* ResetDocumentSizeController(StdDocumentSizeController* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Document size interop teardown goes through dub.
    /// </summary>
    internal static unsafe  void ReleaseDocumentSizeInterop(StdDocumentSizeInterop* instance)
    {
        dub((StdDocumentSizeInteropCore*)instance);
    }

    /// <summary>
    /// Same offset-36 clear for the document size interop.
    /// </summary>
    internal static unsafe  StdDocumentSizeInterop* ResetDocumentSizeInterop(StdDocumentSizeInterop* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Editor menu controller teardown goes through dud.
    /// </summary>
    internal static unsafe  void ReleaseEditorMenuController(StdEditorMenuController* instance)
    {
        dud((StdEditorMenuControllerCore*)instance);
    }

    /// <summary>
    /// Same offset-36 clear for the editor menu controller.
    /// </summary>
    internal static unsafe  StdEditorMenuController* ResetEditorMenuController(StdEditorMenuController* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Editor menu interop teardown goes through duf.
    /// </summary>
    internal static unsafe  void ReleaseEditorMenuInterop(StdEditorMenuInterop* instance)
    {
        duf((StdEditorMenuInteropCore*)instance);
    }

    /// <summary>
    /// Same offset-36 clear for the editor menu interop.
    /// </summary>
    internal static unsafe  StdEditorMenuInterop* ResetEditorMenuInterop(StdEditorMenuInterop* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Editor options controller teardown goes through duh.
    /// </summary>
    internal static unsafe  void ReleaseEditorOptionsController(StdEditorOptionsController* instance)
    {
        duh((StdEditorOptionsControllerCore*)instance);
    }

    /// <summary>
    /// Same offset-36 clear for the editor options controller.
    /// </summary>
    internal static unsafe  StdEditorOptionsController* ResetEditorOptionsController(StdEditorOptionsController* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Editor options interop teardown goes through duj.
    /// </summary>
    internal static unsafe  void ReleaseEditorOptionsInterop(StdEditorOptionsInterop* instance)
    {
        duj((StdEditorOptionsInteropCore*)instance);
    }

    /// <summary>
    /// Same offset-36 clear for the editor options interop.
    /// </summary>
    internal static unsafe  StdEditorOptionsInterop* ResetEditorOptionsInterop(StdEditorOptionsInterop* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Editor progress bar teardown goes through dul.
    /// </summary>
    internal static unsafe  void ReleaseEditorProgressBar(StdEditorProgressBar* instance)
    {
        dul((StdEditorProgressBarCore*)instance);
    }

    /// <summary>
    /// Same offset-36 clear for the editor progress bar.
    /// </summary>
    internal static unsafe  StdEditorProgressBar* ResetEditorProgressBar(StdEditorProgressBar* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Progress bar controller teardown goes through dun.
    /// </summary>
    internal static unsafe  void ReleaseEditorProgressBarController(StdEditorProgressBarController* instance)
    {
        dun((StdEditorProgressBarControllerCore*)instance);
    }

    /// <summary>
    /// Same offset-36 clear for the progress bar controller.
    /// </summary>
    internal static unsafe  StdEditorProgressBarController* ResetEditorProgressBarController(StdEditorProgressBarController* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Share manager controller teardown goes through dup.
    /// </summary>
    internal static unsafe  void ReleaseEditorShareManagerController(StdEditorShareManagerController* instance)
    {
        dup((StdEditorShareManagerControllerCore*)instance);
    }

    /// <summary>
    /// Same offset-36 clear for the share manager controller.
    /// </summary>
    internal static unsafe  StdEditorShareManagerController* ResetEditorShareManagerController(StdEditorShareManagerController* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Share manager interop teardown goes through dur.
    /// </summary>
    internal static unsafe  void ReleaseEditorShareManagerInterop(StdEditorShareManagerInterop* instance)
    {
        dur((StdEditorShareManagerInteropCore*)instance);
    }

    /// <summary>
    /// Same offset-36 clear for the share manager interop.
    /// </summary>
    internal static unsafe  StdEditorShareManagerInterop* ResetEditorShareManagerInterop(StdEditorShareManagerInterop* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Editor state manager controller teardown goes through dut.
    /// </summary>
    internal static unsafe  void ReleaseEditorStateManagerController(StdEditorStateManagerController* instance)
    {
        dut((StdEditorStateManagerControllerCore*)instance);
    }

    /// <summary>
    /// Same offset-36 clear for the editor state manager controller.
    /// </summary>
    internal static unsafe  StdEditorStateManagerController* ResetEditorStateManagerController(StdEditorStateManagerController* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Editor state manager interop teardown goes through duv.
    /// </summary>
    internal static unsafe  void ReleaseEditorStateManagerInterop(StdEditorStateManagerInterop* instance)
    {
        duv((StdEditorStateManagerInteropCore*)instance);
    }

    /// <summary>
    /// The last Reset on an outer type; it clears the same offset as the others.
    /// </summary>
    internal static unsafe  StdEditorStateManagerInterop* ResetEditorStateManagerInterop(StdEditorStateManagerInterop* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Turns the stored int into a typed state pointer without checking it. Zero becomes null; any
    /// other value is used as an address as it stands.
    /// </summary>
    internal static unsafe  StdInteropTargetState* GetInteropTargetCoreState(StdInteropTargetCore* instance)
    {
        // Reads only four bytes at offset 36. After ResetInteropTarget or ResetInteropTargetCore
        // on the same address, this returns null.
        return (StdInteropTargetState*)*(int*)((byte*)instance + 36);
    }

    /// <summary>
    /// U1 marshals the result as a single byte for native callers, instead of the default four-byte
    /// bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe  bool IsInteropTargetCoreStateZero(StdInteropTargetCore* instance)
    {
        // Compares the same int that GetInteropTargetCoreState converts, so this is true exactly
        // when that getter would return null.
        return *(int*)((byte*)instance + 36) == 0;
    }

    /// <summary>
    /// Same dtf call that ReleaseInteropTarget makes, but it takes the Core pointer directly, so no
    /// cast is needed.
    /// </summary>
    internal static unsafe  void ReleaseInteropTargetCore(StdInteropTargetCore* instance)
    {dtf(instance);}

    /// <summary>
    /// Core-typed counterpart of ResetInteropTarget; both clear the int at offset 36.
    /// </summary>
    internal static unsafe  StdInteropTargetCore* ResetInteropTargetCore(StdInteropTargetCore* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Same read as GetInteropTargetCoreState, typed for the interop base. A zero int yields null.
    /// </summary>
    internal static unsafe  StdInteropBaseState* GetInteropBaseCoreState(StdInteropBaseCore* instance)
    {
        return (StdInteropBaseState*)*(int*)((byte*)instance + 36);
    }

    /// <summary>
    /// The bool is again marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe  bool IsInteropBaseCoreStateZero(StdInteropBaseCore* instance)
    {
        // True exactly when GetInteropBaseCoreState on this address would return null.
        return *(int*)((byte*)instance + 36) == 0;
    }

    /// <summary>
    /// Shares dth with ReleaseInteropBase, so both paths end in the same teardown.
    /// </summary>
    internal static unsafe  void ReleaseInteropBaseCore(StdInteropBaseCore* instance)
    {dth(instance);}

    /// <summary>
    /// Core-typed counterpart of ResetInteropBase, writing zero at offset 36.
    /// </summary>
    internal static unsafe  StdInteropBaseCore* ResetInteropBaseCore(StdInteropBaseCore* instance)
    {
        *(int*)((byte*)instance + 36) = 0;
        return instance;
    }

    /// <summary>
    /// Same offset-36 read as the other getters, typed as the bottom panel interop state. It
    /// returns null after ResetBottomPanelInterop on the same address.
    /// </summary>
    internal static unsafe  StdBottomPanelInteropState* GetBottomPanelInteropCoreState(StdBottomPanelInteropCore* instance)
    {
        return (StdBottomPanelInteropState*)*(int*)((byte*)instance + 36);
    }
}
