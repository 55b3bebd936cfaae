/*
 * Builds the native interop objects around managed components and reads those components back.
 * Each Construct* method stores its class's vtable pointer in Base.vfptr. It then asks
 * DependencyContainer for the component behind the class's interface and wraps it in the gcroot
 * held in Root, so the native object keeps the managed one reachable. The Get*Target methods
 * reverse this: they read the handle value from the first 4 bytes of a gcroot slot, turn it into a
 * GCHandle and cast its Target to the interface. The four wrappers at the end start from the whole
 * interop object and step past its 4-byte vtable pointer to reach that slot, so they work only on
 * objects whose Root has already been constructed.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using GeneratedClasses;
using TechSmith.DependencyInjection.Dependency;

internal partial class Module1
{
    // The constructors that Create* (Module1.CreateAndRegister.cs) runs on the raw memory: each stores its
    // class's vtable at offset 0 and constructs the gcroot at offset 4 around the managed component the
    // container holds for the interface the class's gcroot getter returns.
    internal static unsafe CPanelInterop* ConstructPanelInterop(CPanelInterop* a)
    {
        // The vtable pointer goes in before the gcroot is built, so the raw memory has its
        // interface dispatch even if building the root fails afterwards.
        a->Base.vfptr = (int)IPanelInteropVtbl.Get();
        // Resolve runs before AllocPanelHandle, so each new CPanelInterop wraps whatever component
        // the container returns at that moment. If Resolve throws, the Root slot is never built,
        // although vfptr is already set.
        AllocPanelHandle((fg*)&a->Root, DependencyContainer.Resolve<Panels.IPanelInterop>());
        // Returning the same pointer lets the caller use the result as the constructed object, the
        // way a C++ constructor yields this.
        return a;
    }
    internal static unsafe CToolsManagerInterop* ConstructToolsManagerInterop(CToolsManagerInterop* a)
    {
        a->Base.vfptr = (int)IToolsManagerInteropVtbl.Get();
        // Root is reinterpreted as the ff slot type that AllocToolsManagerHandle takes. Each class
        // in this first group uses its own slot type (fg, ff, fe, fd, fc, fb, fa, ez, ey, ex).
        AllocToolsManagerHandle((ff*)&a->Root, DependencyContainer.Resolve<ToolsManager.IToolsManagerInterop>());
        return a;
    }
    internal static unsafe CBottomPanelInterop* ConstructBottomPanelInterop(CBottomPanelInterop* a)
    {
        a->Base.vfptr = (int)IBottomPanelInteropVtbl.Get();
        AllocBottomPanelHandle((fe*)&a->Root, DependencyContainer.Resolve<BottomPanel.IBottomPanelInterop>());
        return a;
    }
    internal static unsafe CZoomInterop* ConstructZoomInterop(CZoomInterop* a)
    {
        a->Base.vfptr = (int)IZoomInteropVtbl.Get();
        AllocZoomHandle((fd*)&a->Root, DependencyContainer.Resolve<Zoom.IZoomInterop>());
        return a;
    }
    internal static unsafe CVideoPlaybackInterop* ConstructVideoPlaybackInterop(CVideoPlaybackInterop* a)
    {
        a->Base.vfptr = (int)IVideoPlaybackInteropVtbl.Get();
        // The video playback component is resolved through the interface in its own namespace; the
        // pattern is otherwise the same as the panel interop above.
        AllocVideoPlaybackHandle((fc*)&a->Root, DependencyContainer.Resolve<VideoPlaybackControls.IVideoPlaybackInterop>());
        return a;
    }
    internal static unsafe CEditorShareManagerInterop* ConstructEditorShareManagerInterop(CEditorShareManagerInterop* a)
    {
        a->Base.vfptr = (int)IEditorShareManagerInteropVtbl.Get();
        AllocShareManagerHandle((fb*)&a->Root, DependencyContainer.Resolve<EditorShareManager.IEditorShareManagerInterop>());
        return a;
    }
    internal static unsafe CCropFloaty* ConstructCropFloaty(CCropFloaty* a)
    {
        a->Base.vfptr = (int)ICropFloatyVtbl.Get();
        AllocCropFloatyHandle((fa*)&a->Root, DependencyContainer.Resolve<EditorDotNet.ICropFloaty>());
        return a;
    }
    internal static unsafe CPaintPropertiesInterop* ConstructPaintPropertiesInterop(CPaintPropertiesInterop* a)
    {
        a->Base.vfptr = (int)IPaintPropertiesInteropVtbl.Get();
        AllocPaintPropertiesHandle((ez*)&a->Root, DependencyContainer.Resolve<EditorDotNet.IPaintPropertiesInterop>());
        return a;
    }
    internal static unsafe CPaintControlPropertiesInterop* ConstructPaintControlPropertiesInterop(CPaintControlPropertiesInterop* a)
    {
        a->Base.vfptr = (int)IPaintControlPropertiesInteropVtbl.Get();
        AllocPaintControlPropertiesHandle((ey*)&a->Root, DependencyContainer.Resolve<EditorDotNet.IPaintControlPropertiesInterop>());
        return a;
    }
    internal static unsafe CTextFloaty* ConstructTextFloaty(CTextFloaty* a)
    {
        a->Base.vfptr = (int)ITextFloatyVtbl.Get();
        // The handle that AllocTextFloatyHandle stores in this ex slot is the one
        // GetTextFloatyTarget and GetTextFloaty later read back as ITextFloaty.
        AllocTextFloatyHandle((ex*)&a->Root, DependencyContainer.Resolve<EditorDotNet.ITextFloaty>());
        return a;
    }
    internal static unsafe CInteropContextMenu* ConstructInteropContextMenu(CInteropContextMenu* a)
    {
        a->Base.vfptr = (int)IInteropContextMenuVtbl.Get();
        // From this class on, Root is passed uncast to a Construct*Root helper that builds the
        // gcroot in place. GetContextMenuTarget later reads the same 4 bytes as an ew slot.
        ConstructContextMenuRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.IInteropContextMenu>());
        return a;
    }
    internal static unsafe CQuickstylesPaintProperties* ConstructQuickstylesPaintProperties(CQuickstylesPaintProperties* a)
    {
        a->Base.vfptr = (int)IQuickstylesPaintPropertiesVtbl.Get();
        // GetQuickstylesProperties reads this root back through
        // GetQuickstylesPaintPropertiesTarget, 4 bytes into the object.
        ConstructQuickstylesPaintPropertiesRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.IQuickstylesPaintProperties>());
        return a;
    }
    internal static unsafe CInteropToolGalleryManager* ConstructInteropToolGalleryManager(CInteropToolGalleryManager* a)
    {
        a->Base.vfptr = (int)IInteropToolGalleryManagerVtbl.Get();
        ConstructToolGalleryManagerRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.IInteropToolGalleryManager>());
        return a;
    }
    internal static unsafe CThemeManagerInterop* ConstructThemeManagerInterop(CThemeManagerInterop* a)
    {
        a->Base.vfptr = (int)IThemeManagerInteropVtbl.Get();
        ConstructThemeManagerRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.IThemeManagerInterop>());
        return a;
    }
    internal static unsafe CTaggingInterop* ConstructTaggingInterop(CTaggingInterop* a)
    {
        a->Base.vfptr = (int)ITaggingInteropVtbl.Get();
        ConstructTaggingRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.Tagging.ITaggingInterop>());
        return a;
    }
    internal static unsafe CNewImageDialog* ConstructNewImageDialog(CNewImageDialog* a)
    {
        a->Base.vfptr = (int)INewImageDialogVtbl.Get();
        // Every interface resolved here sits in a sub-namespace of EditorDotNet; only the
        // interface and the root helper change from one constructor to the next.
        ConstructNewImageDialogRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.NewImageDialog.INewImageDialog>());
        return a;
    }
    internal static unsafe CDetailsView* ConstructDetailsView(CDetailsView* a)
    {
        a->Base.vfptr = (int)IDetailsViewVtbl.Get();
        ConstructDetailsViewRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.DetailsView.IDetailsView>());
        return a;
    }
    internal static unsafe CEditorOptionsInterop* ConstructEditorOptionsInterop(CEditorOptionsInterop* a)
    {
        a->Base.vfptr = (int)IEditorOptionsInteropVtbl.Get();
        ConstructEditorOptionsRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.Options.IEditorOptionsInterop>());
        return a;
    }
    internal static unsafe CSidePanelInterop* ConstructSidePanelInterop(CSidePanelInterop* a)
    {
        a->Base.vfptr = (int)ISidePanelInteropVtbl.Get();
        ConstructSidePanelRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.SidePanel.ISidePanelInterop>());
        return a;
    }
    internal static unsafe CWindowCommandManagerInterop* ConstructWindowCommandManagerInterop(CWindowCommandManagerInterop* a)
    {
        a->Base.vfptr = (int)IWindowCommandManagerInteropVtbl.Get();
        ConstructWindowCommandManagerRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.Utils.IWindowCommandManagerInterop>());
        return a;
    }
    internal static unsafe CEditorStateManagerInterop* ConstructEditorStateManagerInterop(CEditorStateManagerInterop* a)
    {
        a->Base.vfptr = (int)IEditorStateManagerInteropVtbl.Get();
        ConstructEditorStateManagerRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.Utils.IEditorStateManagerInterop>());
        return a;
    }
    internal static unsafe CTranslationInterop* ConstructTranslationInterop(CTranslationInterop* a)
    {
        a->Base.vfptr = (int)ITranslationInteropVtbl.Get();
        ConstructTranslationRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.Translation.ITranslationInterop>());
        return a;
    }
    internal static unsafe CEditorMenuInterop* ConstructEditorMenuInterop(CEditorMenuInterop* a)
    {
        a->Base.vfptr = (int)IEditorMenuInteropVtbl.Get();
        ConstructEditorMenuRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.TopPanel.IEditorMenuInterop>());
        return a;
    }
    internal static unsafe CTopPanelInterop* ConstructTopPanelInterop(CTopPanelInterop* a)
    {
        a->Base.vfptr = (int)ITopPanelInteropVtbl.Get();
        ConstructTopPanelRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.TopPanel.ITopPanelInterop>());
        return a;
    }
    internal static unsafe CEffectsInterop* ConstructEffectsInterop(CEffectsInterop* a)
    {
        a->Base.vfptr = (int)IEffectsInteropVtbl.Get();
        ConstructEffectsRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.Effects.IEffectsInterop>());
        return a;
    }
    internal static unsafe CEditorProgressBar* ConstructEditorProgressBar(CEditorProgressBar* a)
    {
        a->Base.vfptr = (int)IEditorProgressBarVtbl.Get();
        ConstructProgressBarRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.EditorProgressBar.IEditorProgressBar>());
        return a;
    }
    internal static unsafe CDocumentSizeInterop* ConstructDocumentSizeInterop(CDocumentSizeInterop* a)
    {
        a->Base.vfptr = (int)IDocumentSizeInteropVtbl.Get();
        ConstructDocumentSizeRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.DocumentSize.IDocumentSizeInterop>());
        return a;
    }
    internal static unsafe CDeleteFileDialog* ConstructDeleteFileDialog(CDeleteFileDialog* a)
    {
        a->Base.vfptr = (int)IDeleteFileDialogVtbl.Get();
        ConstructDeleteFileDialogRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.DeleteFileDialog.IDeleteFileDialog>());
        return a;
    }
    internal static unsafe CCreateGifDialog* ConstructCreateGifDialog(CCreateGifDialog* a)
    {
        a->Base.vfptr = (int)ICreateGifDialogVtbl.Get();
        ConstructCreateGifDialogRoot(&a->Root, DependencyContainer.Resolve<EditorDotNet.CreateGifDialog.ICreateGifDialog>());
        return a;
    }

    // The gcroot getters, shaped like GetPaintControlPropertiesTarget (Module1.GcRootFunctions.cs): the handle
    // from the slot's first 4 bytes, its Target as the component's interface.
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.ITextFloaty GetTextFloatyTarget(ex* _this)
    {
        // The slot's first 4 bytes hold the handle as an int, and new IntPtr(int) widens that
        // value to pointer size before the conversion.
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        // The explicit conversion behaves like GCHandle.FromIntPtr, which throws
        // InvalidOperationException for a zero value. A slot whose gcroot was never built or was
        // zeroed therefore fails here.
        var gcHandle = (GCHandle) (intPtr);
        // A null Target comes back as null. A Target that does not implement ITextFloaty throws
        // InvalidCastException.
        return (EditorDotNet.ITextFloaty) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.IInteropContextMenu GetContextMenuTarget(ew* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        // These are the same three steps as GetTextFloatyTarget; only the slot type ew and the
        // interface differ, so the slot has to be the Root of a CInteropContextMenu for the cast
        // to succeed.
        return (EditorDotNet.IInteropContextMenu) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.IQuickstylesPaintProperties GetQuickstylesPaintPropertiesTarget(ev* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        return (EditorDotNet.IQuickstylesPaintProperties) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.IInteropToolGalleryManager GetToolGalleryManagerTarget(eu* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        return (EditorDotNet.IInteropToolGalleryManager) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.IThemeManagerInterop GetThemeManagerTarget(et* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        return (EditorDotNet.IThemeManagerInterop) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.Tagging.ITaggingInterop GetTaggingTarget(es* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        // Each later reader repeats this pattern and pairs with the Construct*Root call for the
        // same interface above.
        return (EditorDotNet.Tagging.ITaggingInterop) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.NewImageDialog.INewImageDialog GetNewImageDialogTarget(er* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        return (EditorDotNet.NewImageDialog.INewImageDialog) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.DetailsView.IDetailsView GetDetailsViewTarget(eq* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        return (EditorDotNet.DetailsView.IDetailsView) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.Options.IEditorOptionsInterop GetEditorOptionsTarget(ep* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        return (EditorDotNet.Options.IEditorOptionsInterop) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.SidePanel.ISidePanelInterop GetSidePanelTarget(eo* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        return (EditorDotNet.SidePanel.ISidePanelInterop) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.Utils.IWindowCommandManagerInterop GetWindowCommandManagerTarget(en* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        return (EditorDotNet.Utils.IWindowCommandManagerInterop) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.Utils.IEditorStateManagerInterop GetEditorStateManagerTarget(em* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        return (EditorDotNet.Utils.IEditorStateManagerInterop) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.Translation.ITranslationInterop GetTranslationTarget(el* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        return (EditorDotNet.Translation.ITranslationInterop) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.TopPanel.IEditorMenuInterop GetEditorMenuTarget(ek* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        return (EditorDotNet.TopPanel.IEditorMenuInterop) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.TopPanel.ITopPanelInterop GetTopPanelTarget(ej* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        return (EditorDotNet.TopPanel.ITopPanelInterop) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.Effects.IEffectsInterop GetEffectsTarget(ei* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        return (EditorDotNet.Effects.IEffectsInterop) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.EditorProgressBar.IEditorProgressBar GetProgressBarTarget(eh* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        return (EditorDotNet.EditorProgressBar.IEditorProgressBar) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.DocumentSize.IDocumentSizeInterop GetDocumentSizeTarget(eg* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        // The handle is read again on every call, so a getter returns whatever object the gcroot
        // holds now rather than a cached reference.
        return (EditorDotNet.DocumentSize.IDocumentSizeInterop) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.DeleteFileDialog.IDeleteFileDialog GetDeleteFileDialogTarget(ef* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        return (EditorDotNet.DeleteFileDialog.IDeleteFileDialog) (gcHandle.Target);
    }
    [SecuritySafeCritical]
    internal static unsafe EditorDotNet.CreateGifDialog.ICreateGifDialog GetCreateGifDialogTarget(ee* _this)
    {
        var intPtr = new IntPtr((int) (*(int*)(_this)));
        var gcHandle = (GCHandle) (intPtr);
        return (EditorDotNet.CreateGifDialog.ICreateGifDialog) (gcHandle.Target);
    }

    // The getters Module1.PaintControlAndQuickstylesThunks.cs calls with the interop object: its gcroot is 4 bytes in.
    internal static unsafe EditorDotNet.IPaintControlPropertiesInterop GetPaintControlProperties(CPaintControlPropertiesInterop* properties) { return GetPaintControlPropertiesTarget((ey*)((byte*)(properties) + 4)); }
    /// <summary>
    /// The same 4-byte step applies to CQuickstylesPaintProperties, whose Root was built by
    /// ConstructQuickstylesPaintPropertiesRoot.
    /// </summary>
    internal static unsafe EditorDotNet.IQuickstylesPaintProperties GetQuickstylesProperties(CQuickstylesPaintProperties* quickstyles) { return GetQuickstylesPaintPropertiesTarget((ev*)((byte*)(quickstyles) + 4)); }
    internal static unsafe EditorDotNet.ITextFloaty GetTextFloaty(CTextFloaty* floaty) { return GetTextFloatyTarget((ex*)((byte*)(floaty) + 4)); }
    /// <summary>
    /// For CInteropContextMenu, the slot at offset 4 is the one ConstructContextMenuRoot filled.
    /// </summary>
    internal static unsafe EditorDotNet.IInteropContextMenu GetInteropContextMenu(CInteropContextMenu* contextMenu) { return GetContextMenuTarget((ew*)((byte*)(contextMenu) + 4)); }
}
