// Stands in for the interfaces of the editor's managed UI components and controllers (other assemblies): only the members the module calls.
using System;
using System.Collections.Generic;
using System.Windows;
using ArrowStyle = GeneratedEnums.ArrowStyle.ArrowStyle;
using BlurType = GeneratedEnums.BlurType.BlurType;
using CalloutShape = GeneratedEnums.CalloutShape.CalloutShape;
using CutOutType = GeneratedEnums.CutOutType.CutOutType;
using GifOptimizeType = GeneratedEnums.GifOptimizeType.GifOptimizeType;
using LineCap = GeneratedEnums.LineCap.LineCap;
using LineDash = GeneratedEnums.LineDash.LineDash;
using LineType = GeneratedEnums.LineType.LineType;
using PanelOrientation = GeneratedEnums.PanelOrientation.PanelOrientation;
using PenShape = GeneratedEnums.PenShape.PenShape;
using SelectionFillOptions = GeneratedEnums.SelectionFillOptions.SelectionFillOptions;
using SelectionFillPresets = GeneratedEnums.SelectionFillPresets.SelectionFillPresets;
using SelectionShape = GeneratedEnums.SelectionShape.SelectionShape;
using ShapeShape = GeneratedEnums.ShapeShape.ShapeShape;
using SidePanelState = GeneratedEnums.SidePanelState.SidePanelState;
using SizeUnits = GeneratedEnums.SizeUnits.SizeUnits;
using StepSequenceType = GeneratedEnums.StepSequenceType.StepSequenceType;
using StepStyle = GeneratedEnums.StepStyle.StepStyle;
using ToolMode = GeneratedEnums.ToolMode.ToolMode;
using ToolTextHAlign = GeneratedEnums.ToolTextHAlign.ToolTextHAlign;
using ToolTextVAlign = GeneratedEnums.ToolTextVAlign.ToolTextVAlign;
using ViewType = GeneratedEnums.ViewType.ViewType;

namespace Panels
{
    /// <summary>
    /// Declares, for each managed component the module calls into, an interop interface of setters,
    /// queries and dialog calls, most of them paired with a controller interface that has no
    /// members here. IPanelInterop is the base for the bottom, side and top panel interfaces, and
    /// ISidePanelInterop adds nothing to it. IPaintPropertiesInterop is the base for the paint
    /// control and quickstyle interfaces.
    /// </summary>
    public interface IPanelController { }

    /// <summary>The members every panel shares; the bottom, side and top panels extend it.</summary>
    public interface IPanelInterop
    {
        PanelOrientation GetPanelOrientation();
        void SetSize(Size size);
        Size GetSize();
        void CreatePanelContainer(IntPtr parent);
        void SetPanelController(IPanelController controller);
        bool TranslateAccel(IntPtr hwnd, int message, IntPtr lParam, IntPtr wParam, int pt_x, int pt_y, int time);
        bool TranslateChar(IntPtr hwnd, int message, IntPtr lParam, IntPtr wParam, int pt_x, int pt_y, int time);
        bool OnMnemonic(IntPtr hwnd, int message, IntPtr lParam, IntPtr wParam, int pt_x, int pt_y, int time);
    }
}

namespace ToolsManager
{
    public interface IToolsManagerController { }

    public interface IToolsManagerInterop
    {
        void SyncCurrentToolProperties();
        void SetSelectedTool(int index);
        void SaveToolsConfig();
        void SetCantSnapSelectionMsgState(bool msgState);
    }
}

namespace BottomPanel
{
    public interface IBottomPanelController { }

    public interface IBottomPanelInterop : Panels.IPanelInterop
    {
        void ShowTrayOnboardingPopup();
        bool ShowEffectsOnboardingPopup();
    }
}

namespace Zoom
{
    public interface IZoomController { }

    public interface IZoomInterop
    {
        void SetZoomSliderIndex(int index);
        void SetZoomSliderValue(int value);
        void SetZoomLevels(IntListContainer zoomLevels);
        void SetZoomModeSnapToTicks(bool bSnapToTicks);
        void SetShrinkToFit(bool bShrinkToFit);
    }
}

namespace VideoPlaybackControls
{
    public interface IVideoPlaybackController { }

    public interface IVideoPlaybackInterop
    {
        void CreateControls(IntPtr parentHwnd);
        void SetVideoPlaybackController(IVideoPlaybackController controller);
        int GetWidth();
        int GetHeight();
        double GetScrubberMin();
        void SetScrubberMin(double min);
        double GetScrubberMax();
        void SetScrubberMax(double max);
        void SetScrubberPosition(double pos);
        void SetCutMode(bool cutMode);
        void SetFrameEpsilon(double frameEpsilon);
        void SetLeftFramePosition(double pos);
        void SetRightFramePosition(double pos);
        void SetTotalVideoTime(double totalTimeInSeconds);
        void SetCurrentVideoTime(double currentTimeInSeconds, int frameId);
        void SetPlayPauseState(bool bStateToSwitchIsPlayingTo);
        void SetBackgroundColor(int r, int g, int b);
        void SetVolumeControlVisible(bool isVisible);
        void SetFramesPerSecond(double fps);
        bool ShowVideoRotateDialog(IntPtr parentHandle);
        void SetIsAnimatedGif(bool isGif);
    }
}

namespace EditorShareManager
{
    public interface IEditorShareManagerController { }

    public interface IEditorShareManagerInterop
    {
        SnagitCommonDotNet.ProgramOutput.ProgramOutputSettings ShowSelectProgramOutputDialog();
    }
}

namespace EditorDotNet
{
    public interface IContextMenuController { }
    public interface IPaintControlPropertiesController { }
    public interface IToolGalleryController { }
    public interface IThemeManagerController { }

    public interface ICropFloaty
    {
        void Show(bool show, int x, int y);
    }

    /// <summary>The paint setters; the paint control and quickstyle properties extend it.</summary>
    public interface IPaintPropertiesInterop
    {
        void SetToolMode(ToolMode toolMode);
        void SetThumbnail(IntPtr hBitmap);
        void SetSelectionToolShape(SelectionShape shape);
        void SetOpacity(int opacity);
        void SetStrokeWidth(int strokeWidth);
        void SetForegroundArgb(int alpha, int r, int g, int b);
        void SetForegroundRgb(int r, int g, int b);
        void SetBackgroundArgb(int alpha, int r, int g, int b);
        void SetBackgroundRgb(int r, int g, int b);
        void SetShadowArgb(int alpha, int r, int g, int b);
        void SetShadowRgb(int r, int g, int b);
        void SetFontFamily(string fontFamily);
        void SetFontSize(int fontSize);
        void SetToolPadding(int padding);
        void SetToolMaxPadding(int maxPadding);
        void SetLineDash(LineDash dash);
        void SetArrowDash(LineDash dash);
        void SetToolDropShadow(bool shadow);
        void SetLineType(LineType lineType);
        void SetArrowType(LineType lineType);
        void SetLineStartCap(LineCap lineCap);
        void SetLineEndCap(LineCap lineCap);
        void SetArrowStyleStart(ArrowStyle arrowStyle);
        void SetArrowStyleEnd(ArrowStyle arrowStyle);
        void SetArrowStartCap(LineCap arrowCap);
        void SetArrowEndCap(LineCap arrowCap);
        void SetShapeShape(ShapeShape shape);
        void SetCalloutShape(CalloutShape shape);
        void SetStepStyle(StepStyle style);
        void SetStepSequenceType(StepSequenceType sequenceType);
        void SetStepValue(string value);
        void SetStepSize(int w, int h);
        void SetSelectionBold(bool bold);
        void SetSelectionItalic(bool italic);
        void SetSelectionUnderline(bool underline);
        void SetSelectionRgb(int r, int g, int b);
        void SetTextOutlineRgb(int r, int g, int b);
        void SetTextOutlineWidth(int width);
        void SetPenShape(PenShape shape);
        void SetBlurType(BlurType type);
        void SetBlurIntensity(int intensity);
        void SetToolTextHAlign(ToolTextHAlign align);
        void SetToolTextVAlign(ToolTextVAlign align);
        void SetShadowDirection(double x, double y);
        void SetTolerance(int tolerance);
        void SetAntialiasing(bool antialiasing);
        void SetStampFile(string stampFile);
        void SetArrowStartWidth(int newW);
        void SetArrowEndWidth(int newW);
        void SetCalloutGradient(bool gradient);
        void SetCreateAsVector(bool vector);
        void SetShadowOpacity(int opacity);
        void SetShadowBlur(int blur);
        void SetCutOutStyle(CutOutType cutoutStyle);
        void SetMagnifyScale(int scale);
        void SetSelectionMagicWandTolerance(int selectionMagicWandTolerance);
        void SetSelectionMagicLassoTolerance(int selectionMagicLassoTolerance);
        void SetGlobalColorSelection(bool global);
        void SetIsLassoMode(bool isLassoMode);
        void SetSelectionFillType(SelectionFillOptions bgFill);
        void SetSelectionFillPreset(SelectionFillPresets preset);
        void SetSelectionExemplarDetail(int selectionExemplarDetail);
        void SetSelectionExemplarQuality(int selectionExemplarQuality);
    }

    public interface IPaintControlPropertiesInterop : IPaintPropertiesInterop
    {
        void SyncGlobalPropsWithCurrentPaintControlBegin();
        void SyncGlobalPropsWithCurrentPaintControlEnd();
        void CreateQuickstyle(ToolMode mode);
        bool CanCreateQuickstyle(ToolMode mode);
        bool SyncPaintControlWithCurrentGlobalProps();
        bool InteropUpdateInProgress { get; }
    }

    public interface IQuickstylesPaintProperties : IPaintPropertiesInterop
    {
        void AddToQuickstyles(ToolMode toolMode);
        void AddToStampGroup(string group);
    }

    public interface ITextFloaty
    {
        bool Show(bool show);
        void SetFloatyPlacementRect(Rect rect);
        bool IsFloatyOpen();
        bool FloatyOpenOrRecentlyClosed();
    }

    public interface IInteropContextMenu
    {
        void Show(List<InteropMenuItem> items, IContextMenuController controller);
    }

    public interface IInteropToolGalleryManager
    {
        void SaveQuickstyles();
        void AddStampCategory(string directory);
    }

    public interface IThemeManagerInterop
    {
        bool IsCustomToolTheme();
        void ImportToolTheme(string filePath, bool isUserTheme);
    }
}

namespace EditorDotNet.Tagging
{
    public interface ITaggingController { }

    public interface ITaggingInterop
    {
        void UpdateTags(TagList tags);
        void UpdateAllTags(TagList tags);
    }
}

namespace EditorDotNet.NewImageDialog
{
    public interface INewImageController { }

    public interface INewImageDialog
    {
        void Show(INewImageController controller, int w, int h, int a, int r, int g, int b);
    }
}

namespace EditorDotNet.DetailsView
{
    public interface IDetailsView
    {
        void UpdateDetails(InteropDetailsList list);
        void ShowCurrentDocumentDetails();
    }
}

namespace EditorDotNet.Options
{
    public interface IEditorOptionsController { }

    public interface IEditorOptionsInterop
    {
        void SetEditorOptions(EditorOptions options);
    }
}

namespace EditorDotNet.SidePanel
{
    public interface ISidePanelController { }

    public interface ISidePanelInterop : Panels.IPanelInterop { }
}

namespace EditorDotNet.Utils
{
    public interface IEditorStateManagerController { }

    public interface IWindowCommandManagerInterop
    {
        bool EditCutEnabled();
        bool EditCopyEnabled();
        bool EditPasteEnabled();
        bool EditUndoEnabled();
        bool EditRedoEnabled();
        bool OnEditCut();
        bool OnEditCopy();
        bool OnEditPaste();
        bool OnEditUndo();
        bool OnEditRedo();
    }

    public interface IEditorStateManagerInterop
    {
        void SaveState();
        void ShowUploadInProgressDialog();
        void SetIsWebAssemblyCaptureActive(bool isWebAssemblyCapture, bool showHelpTip);
        void OnWindowActivated(bool activated);
        void OnPositionChanged(bool isMaximized);
        void OnAppHidden();
        void OnWindowMouseLButtonDown();
        void SetSidePanelState(SidePanelState state);
        SidePanelState GetSidePanelState();
        void SetTheme(int themeIndex);
        bool TextBoxHasFocus();
        void UpdateMouseState(bool bMouseOverCanvas, bool bIsDrawing);
        bool CloseActivePopup();
        void UpdateSelectionSize(int w, int h, bool bInProgress);
        void ShowHideChildrenOnCapture(bool bShow);
        void OnEditorClosing();
        void CommandManagerInvalidateRequerySuggested();
        void UpdateCanvasColor(int a, int r, int g, int b);
        void UpdateEditorBackgroundColor(int a, int r, int g, int b);
        bool ComCaptureActive { get; set; }
        ViewType CurrentView { get; set; }
        bool IsMultiPage { get; set; }
        bool MobileTransferInProgress { get; set; }
        int MobileTransferPercentage { get; set; }
        bool IsPrintPreview { get; set; }
        bool IsPrintPreviewTwoPages { get; set; }
        bool IsTrayVisible { get; set; }
        bool IsTrayPinned { get; set; }
        bool IsSharedLibraryEnabled { get; set; }
        bool CloudUploadInProgress { get; set; }
        bool IsRegistered { get; set; }
        int CurrentPageNum { get; set; }
        int MaxPageNum { get; set; }
        bool IsShowingPixelGrid { get; set; }
        bool EnableQuickstylePopup { get; set; }
        bool UpdaterEnabled { get; set; }
        bool IsVirtualEnvironment { get; set; }
        ToolMode SelectionToolMode { get; set; }
        int NumFilesSelected { get; set; }
        bool AnySnagFilesSelected { get; set; }
        bool CanUndo { get; set; }
        bool CanRedo { get; set; }
        string SelectedFilePath { set; }
        bool SelectedFileIsAutoSaved { get; set; }
        bool SelectedFileIsModified { get; set; }
        IntPtr ParentHandle { get; set; }
    }
}

namespace EditorDotNet.Translation
{
    public interface ITranslationController { }

    public interface ITranslationInterop
    {
        void DisplayLanguageSelectionDialog(string languageCode);
    }
}

namespace EditorDotNet.TopPanel
{
    public interface IEditorMenuController { }
    public interface ITopPanelController { }

    public interface IEditorMenuInterop
    {
        void SetRecentFiles(List<InteropRecentFile> recentFiles);
        void ShowCustomBackgroundColorDialog();
        bool ShouldUpdateUndoStack();
        void UpdateUndoStack(List<Utils.UndoStackEntry> undoEntries, int currentOperationIndex);
    }

    public interface ITopPanelInterop : Panels.IPanelInterop
    {
        void SetLockToolsSize(bool bLock);
        bool GetLockToolsSize();
        void EnableInProductNotifications(InProductNotifications.InProductNotificationsConfig config);
        void DisableInProductNotifications();
        void ShowBlockedByMobileTransferPopup();
        void RegistrationChanged();
        void UpdateOnboardingCheckedStates();
        void DrawObjectCreated();
    }
}

namespace EditorDotNet.Effects
{
    public interface IEffectsController { }

    public interface IEffectsInterop
    {
        void LoadQuickEffectsGallery(List<InteropQuickEffect> quickEffects);
        void SetColorReplacementProps(SnagitCommonDotNet.EffectVms.EffectSettingsColorReplacement props);
        void SetSpotlightMagnifyProps(SnagitCommonDotNet.EffectVms.EffectSettingsSpotlightMagnify props);
        void SetWatermarkFilePath(string filePath);
        void SetWatermarkProps(SnagitCommonDotNet.EffectVms.EffectSettingsWatermark props);
    }
}

namespace EditorDotNet.EditorProgressBar
{
    public interface IEditorProgressBarController { }

    public interface IEditorProgressBar
    {
        void Show(IEditorProgressBarController controller, string title, bool modal);
        bool UpdateProgressPercent(int newValue);
    }
}

namespace EditorDotNet.DocumentSize
{
    public interface IDocumentSizeController { }

    public interface IDocumentSizeInterop
    {
        void HideDimensions();
        void SetDocDimensions(int width, int height);
        void UpdateSizeParameters(SizeUnits sizeUnits, int dpi, bool bKeepAspectRatio, bool bResample);
    }
}

namespace EditorDotNet.DeleteFileDialog
{
    public interface IDeleteFileDialog
    {
        bool ShowDeleteDialog(int numFiles, bool recyclingBin, bool removeFromLibrary);
        bool DoNotPromptAgain();
    }
}

namespace EditorDotNet.CreateGifDialog
{
    public interface ICreateGifDialogController { }

    public interface ICreateGifDialog
    {
        void Show(ICreateGifDialogController controller, GifOptimizeType gifType, int frameRate, bool enableDithering, bool fadeToBlack, bool loopingEnabled, double sourceWidth, double sourceHeight);
    }
}
