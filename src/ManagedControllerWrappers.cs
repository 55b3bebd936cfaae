// The host's native controllers as the managed components see them: each wrapper holds the native
// controller's address (Controller) and implements the managed controller interface it is registered
// and passed as.

internal sealed unsafe class ManagedPanelControllerParameterWrapper : Panels.IPanelController
{
    /// <summary>
    /// The native controller's address; with a getter only, it is set once by the constructor and
    /// the wrapper can never be pointed at another controller afterwards.
    /// </summary>
    internal GeneratedClasses.IPanelController* Controller { get; }
    /// <summary>
    /// Stores the pointer as given, with no null check and no copy of the object behind it; a null
    /// argument produces a wrapper whose Controller is null.
    /// </summary>
    internal ManagedPanelControllerParameterWrapper(GeneratedClasses.IPanelController* controller) { Controller = controller; }
}

/// <summary>
/// Controller's type, GeneratedClasses.IToolsManagerController, shares its short name with the
/// managed interface implemented here; only the namespace prefix tells the native type from the
/// managed one.
/// </summary>
internal sealed unsafe class ManagedToolsManagerControllerParameterWrapper : ToolsManager.IToolsManagerController
{
    /// <summary>
    /// A raw pointer is not traced by the garbage collector, so holding this wrapper does not keep
    /// the native controller alive, and nothing here frees it; the address stays usable only while
    /// the native object exists.
    /// </summary>
    internal GeneratedClasses.IToolsManagerController* Controller { get; }
    internal ManagedToolsManagerControllerParameterWrapper(GeneratedClasses.IToolsManagerController* controller) { Controller = controller; }
}

/// <summary>
/// Pointer-typed members need the unsafe modifier on the class, and any code that reads Controller
/// must itself run in an unsafe context.
/// </summary>
internal sealed unsafe class ManagedBottomPanelControllerParameterWrapper : BottomPanel.IBottomPanelController
{
    internal GeneratedClasses.IBottomPanelController* Controller { get; }
    /// <summary>
    /// Controller and the constructor are internal, so only this assembly can build a wrapper or
    /// read its address; elsewhere the object is seen only through the managed interface.
    /// </summary>
    internal ManagedBottomPanelControllerParameterWrapper(GeneratedClasses.IBottomPanelController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedZoomControllerParameterWrapper : Zoom.IZoomController
{
    internal GeneratedClasses.IZoomController* Controller { get; }
    internal ManagedZoomControllerParameterWrapper(GeneratedClasses.IZoomController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedVideoPlaybackControllerParameterWrapper : VideoPlaybackControls.IVideoPlaybackController
{
    /// <summary>
    /// Code given the managed interface reaches the native address only by casting back to this
    /// wrapper type; an explicit cast throws InvalidCastException for any other implementation of
    /// the interface.
    /// </summary>
    internal GeneratedClasses.IVideoPlaybackController* Controller { get; }
    internal ManagedVideoPlaybackControllerParameterWrapper(GeneratedClasses.IVideoPlaybackController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedEditorShareManagerControllerParameterWrapper : EditorShareManager.IEditorShareManagerController
{
    internal GeneratedClasses.IEditorShareManagerController* Controller { get; }
    internal ManagedEditorShareManagerControllerParameterWrapper(GeneratedClasses.IEditorShareManagerController* controller) { Controller = controller; }
}

/// <summary>
/// Each wrapper follows one naming rule: Managed, then the interface name without its leading I,
/// then ParameterWrapper, with the managed and native interfaces sharing that same name.
/// </summary>
internal sealed unsafe class ManagedContextMenuControllerParameterWrapper : EditorDotNet.IContextMenuController
{
    internal GeneratedClasses.IContextMenuController* Controller { get; }
    internal ManagedContextMenuControllerParameterWrapper(GeneratedClasses.IContextMenuController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedPaintControlPropertiesControllerParameterWrapper : EditorDotNet.IPaintControlPropertiesController
{
    internal GeneratedClasses.IPaintControlPropertiesController* Controller { get; }
    internal ManagedPaintControlPropertiesControllerParameterWrapper(GeneratedClasses.IPaintControlPropertiesController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedToolGalleryControllerParameterWrapper : EditorDotNet.IToolGalleryController
{
    /// <summary>
    /// No wrapper overrides Equals or GetHashCode, so two wrappers made from the same pointer are
    /// unequal under Equals and ==.
    /// </summary>
    internal GeneratedClasses.IToolGalleryController* Controller { get; }
    internal ManagedToolGalleryControllerParameterWrapper(GeneratedClasses.IToolGalleryController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedThemeManagerControllerParameterWrapper : EditorDotNet.IThemeManagerController
{
    internal GeneratedClasses.IThemeManagerController* Controller { get; }
    internal ManagedThemeManagerControllerParameterWrapper(GeneratedClasses.IThemeManagerController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedTaggingControllerParameterWrapper : EditorDotNet.Tagging.ITaggingController
{
    internal GeneratedClasses.ITaggingController* Controller { get; }
    internal ManagedTaggingControllerParameterWrapper(GeneratedClasses.ITaggingController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedNewImageControllerParameterWrapper : EditorDotNet.NewImageDialog.INewImageController
{
    internal GeneratedClasses.INewImageController* Controller { get; }
    internal ManagedNewImageControllerParameterWrapper(GeneratedClasses.INewImageController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedEditorOptionsControllerParameterWrapper : EditorDotNet.Options.IEditorOptionsController
{
    /// <summary>
    /// The class is sealed, so a wrapper of this type is never a subclass adding further state;
    /// Controller is its only data.
    /// </summary>
    internal GeneratedClasses.IEditorOptionsController* Controller { get; }
    internal ManagedEditorOptionsControllerParameterWrapper(GeneratedClasses.IEditorOptionsController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedSidePanelControllerParameterWrapper : EditorDotNet.SidePanel.ISidePanelController
{
    internal GeneratedClasses.ISidePanelController* Controller { get; }
    internal ManagedSidePanelControllerParameterWrapper(GeneratedClasses.ISidePanelController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedEditorStateManagerControllerParameterWrapper : EditorDotNet.Utils.IEditorStateManagerController
{
    internal GeneratedClasses.IEditorStateManagerController* Controller { get; }
    internal ManagedEditorStateManagerControllerParameterWrapper(GeneratedClasses.IEditorStateManagerController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedTranslationControllerParameterWrapper : EditorDotNet.Translation.ITranslationController
{
    internal GeneratedClasses.ITranslationController* Controller { get; }
    internal ManagedTranslationControllerParameterWrapper(GeneratedClasses.ITranslationController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedEditorMenuControllerParameterWrapper : EditorDotNet.TopPanel.IEditorMenuController
{
    /// <summary>
    /// The EditorDotNet.TopPanel namespace supplies two interfaces, this menu controller and the
    /// top panel controller below, each wrapped separately with its own native pointer.
    /// </summary>
    internal GeneratedClasses.IEditorMenuController* Controller { get; }
    internal ManagedEditorMenuControllerParameterWrapper(GeneratedClasses.IEditorMenuController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedTopPanelControllerParameterWrapper : EditorDotNet.TopPanel.ITopPanelController
{
    internal GeneratedClasses.ITopPanelController* Controller { get; }
    internal ManagedTopPanelControllerParameterWrapper(GeneratedClasses.ITopPanelController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedEffectsControllerParameterWrapper : EditorDotNet.Effects.IEffectsController
{
    internal GeneratedClasses.IEffectsController* Controller { get; }
    internal ManagedEffectsControllerParameterWrapper(GeneratedClasses.IEffectsController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedEditorProgressBarControllerParameterWrapper : EditorDotNet.EditorProgressBar.IEditorProgressBarController
{
    internal GeneratedClasses.IEditorProgressBarController* Controller { get; }
    internal ManagedEditorProgressBarControllerParameterWrapper(GeneratedClasses.IEditorProgressBarController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedDocumentSizeControllerParameterWrapper : EditorDotNet.DocumentSize.IDocumentSizeController
{
    /// <summary>
    /// Since the pointer targets unmanaged memory, it needs no pinning: the garbage collector never
    /// relocates the native controller it refers to.
    /// </summary>
    internal GeneratedClasses.IDocumentSizeController* Controller { get; }
    internal ManagedDocumentSizeControllerParameterWrapper(GeneratedClasses.IDocumentSizeController* controller) { Controller = controller; }
}

internal sealed unsafe class ManagedCreateGifDialogControllerParameterWrapper : EditorDotNet.CreateGifDialog.ICreateGifDialogController
{
    internal GeneratedClasses.ICreateGifDialogController* Controller { get; }
    /// <summary>
    /// The last wrapper has the same shape as the rest: one read-only address and a constructor
    /// that stores it, with no disposal or finalizer to release it.
    /// </summary>
    internal ManagedCreateGifDialogControllerParameterWrapper(GeneratedClasses.ICreateGifDialogController* controller) { Controller = controller; }
}
