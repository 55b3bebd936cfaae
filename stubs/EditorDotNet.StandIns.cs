// Stands in for the editor's managed UI components (WPF in the original, which does not run here): each records what it receives and hands back what it was given.
// Module1.cs calls Utils.DependencyInjection under `using EditorDotNet;`, as C++ would; C# needs the alias.
global using Utils = EditorDotNet.Utils;
using System;
using System.Collections.Generic;
using System.Windows;
using EditorDotNet;
using EditorDotNet.CreateGifDialog;
using EditorDotNet.DeleteFileDialog;
using EditorDotNet.DetailsView;
using EditorDotNet.DocumentSize;
using EditorDotNet.EditorProgressBar;
using EditorDotNet.Effects;
using EditorDotNet.NewImageDialog;
using EditorDotNet.Options;
using EditorDotNet.SidePanel;
using EditorDotNet.Tagging;
using EditorDotNet.TopPanel;
using EditorDotNet.Translation;
using EditorDotNet.Utils;
using SnagitCommonDotNet.EffectVms;
using TechSmith.DependencyInjection.Dependency;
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

namespace EditorDotNet.Utils
{
    public static class DependencyInjection
    {
        /// <summary>Registers one stand-in per managed component, under the interface its interop object resolves.</summary>
        public static void Initialize()
        {
            DependencyContainer.RegisterInstance<Panels.IPanelInterop>(new ManagedStandIns.PanelStandIn());
            DependencyContainer.RegisterInstance<ToolsManager.IToolsManagerInterop>(new ManagedStandIns.ToolsManagerStandIn());
            DependencyContainer.RegisterInstance<BottomPanel.IBottomPanelInterop>(new ManagedStandIns.BottomPanelStandIn());
            DependencyContainer.RegisterInstance<Zoom.IZoomInterop>(new ManagedStandIns.ZoomStandIn());
            DependencyContainer.RegisterInstance<VideoPlaybackControls.IVideoPlaybackInterop>(new ManagedStandIns.VideoPlaybackStandIn());
            DependencyContainer.RegisterInstance<EditorShareManager.IEditorShareManagerInterop>(new ManagedStandIns.ShareManagerStandIn());
            DependencyContainer.RegisterInstance<ICropFloaty>(new ManagedStandIns.CropFloatyStandIn());
            DependencyContainer.RegisterInstance<IPaintPropertiesInterop>(new ManagedStandIns.PaintPropertiesStandIn());
            DependencyContainer.RegisterInstance<IPaintControlPropertiesInterop>(new ManagedStandIns.PaintControlPropertiesStandIn());
            DependencyContainer.RegisterInstance<ITextFloaty>(new ManagedStandIns.TextFloatyStandIn());
            DependencyContainer.RegisterInstance<IInteropContextMenu>(new ManagedStandIns.ContextMenuStandIn());
            DependencyContainer.RegisterInstance<IQuickstylesPaintProperties>(new ManagedStandIns.QuickstylesStandIn());
            DependencyContainer.RegisterInstance<IInteropToolGalleryManager>(new ManagedStandIns.ToolGalleryManagerStandIn());
            DependencyContainer.RegisterInstance<IThemeManagerInterop>(new ManagedStandIns.ThemeManagerStandIn());
            DependencyContainer.RegisterInstance<ITaggingInterop>(new ManagedStandIns.TaggingStandIn());
            DependencyContainer.RegisterInstance<INewImageDialog>(new ManagedStandIns.NewImageDialogStandIn());
            DependencyContainer.RegisterInstance<IDetailsView>(new ManagedStandIns.DetailsViewStandIn());
            DependencyContainer.RegisterInstance<IEditorOptionsInterop>(new ManagedStandIns.EditorOptionsStandIn());
            DependencyContainer.RegisterInstance<ISidePanelInterop>(new ManagedStandIns.SidePanelStandIn());
            DependencyContainer.RegisterInstance<IWindowCommandManagerInterop>(new ManagedStandIns.WindowCommandManagerStandIn());
            DependencyContainer.RegisterInstance<IEditorStateManagerInterop>(new ManagedStandIns.EditorStateManagerStandIn());
            DependencyContainer.RegisterInstance<ITranslationInterop>(new ManagedStandIns.TranslationStandIn());
            DependencyContainer.RegisterInstance<IEditorMenuInterop>(new ManagedStandIns.EditorMenuStandIn());
            DependencyContainer.RegisterInstance<ITopPanelInterop>(new ManagedStandIns.TopPanelStandIn());
            DependencyContainer.RegisterInstance<IEffectsInterop>(new ManagedStandIns.EffectsStandIn());
            DependencyContainer.RegisterInstance<IEditorProgressBar>(new ManagedStandIns.ProgressBarStandIn());
            DependencyContainer.RegisterInstance<IDocumentSizeInterop>(new ManagedStandIns.DocumentSizeStandIn());
            DependencyContainer.RegisterInstance<IDeleteFileDialog>(new ManagedStandIns.DeleteFileDialogStandIn());
            DependencyContainer.RegisterInstance<ICreateGifDialog>(new ManagedStandIns.CreateGifDialogStandIn());
        }
    }
}

namespace ManagedStandIns
{
    /// <summary>
    /// What every stand-in shares: Calls logs each call as "Name(arg, ...)", Last keeps the arguments
    /// of each member's last call, and Answers holds what a query or dialog returns when a test or the
    /// example sets it (unset: false, 0 or null).
    /// </summary>
    public abstract class StandIn
    {
        public readonly List<string> Calls = new List<string>();
        public readonly Dictionary<string, object[]> Last = new Dictionary<string, object[]>();
        public readonly Dictionary<string, object> Answers = new Dictionary<string, object>();

        protected void Got(string member, params object[] args)
        {
            Calls.Add(member + "(" + string.Join(", ", args) + ")");
            Last[member] = args;
        }

        /// <summary>Records the call and returns what Answers holds for the member.</summary>
        protected T Answer<T>(string member, params object[] args)
        {
            Got(member, args);
            return Answers.TryGetValue(member, out object answer) ? (T)answer : default(T);
        }

        /// <summary>Records the getter's call and returns what the setter last received.</summary>
        protected T Stored<T>(string getter, string setter)
        {
            Got(getter);
            return Last.TryGetValue(setter, out object[] args) ? (T)args[0] : default(T);
        }
    }

    public class PanelStandIn : StandIn, Panels.IPanelInterop
    {
        public PanelOrientation GetPanelOrientation() => Answer<PanelOrientation>(nameof(GetPanelOrientation));
        public void SetSize(Size size) => Got(nameof(SetSize), size);
        public Size GetSize() => Stored<Size>(nameof(GetSize), nameof(SetSize));
        public void CreatePanelContainer(IntPtr parent) => Got(nameof(CreatePanelContainer), parent);
        public void SetPanelController(Panels.IPanelController controller) => Got(nameof(SetPanelController), controller);
        public bool TranslateAccel(IntPtr hwnd, int message, IntPtr lParam, IntPtr wParam, int pt_x, int pt_y, int time) => Answer<bool>(nameof(TranslateAccel), hwnd, message, lParam, wParam, pt_x, pt_y, time);
        public bool TranslateChar(IntPtr hwnd, int message, IntPtr lParam, IntPtr wParam, int pt_x, int pt_y, int time) => Answer<bool>(nameof(TranslateChar), hwnd, message, lParam, wParam, pt_x, pt_y, time);
        public bool OnMnemonic(IntPtr hwnd, int message, IntPtr lParam, IntPtr wParam, int pt_x, int pt_y, int time) => Answer<bool>(nameof(OnMnemonic), hwnd, message, lParam, wParam, pt_x, pt_y, time);
    }

    public class BottomPanelStandIn : PanelStandIn, BottomPanel.IBottomPanelInterop
    {
        public void ShowTrayOnboardingPopup() => Got(nameof(ShowTrayOnboardingPopup));
        public bool ShowEffectsOnboardingPopup() => Answer<bool>(nameof(ShowEffectsOnboardingPopup));
    }

    public class SidePanelStandIn : PanelStandIn, ISidePanelInterop { }

    public class TopPanelStandIn : PanelStandIn, ITopPanelInterop
    {
        public void SetLockToolsSize(bool bLock) => Got(nameof(SetLockToolsSize), bLock);
        public bool GetLockToolsSize() => Stored<bool>(nameof(GetLockToolsSize), nameof(SetLockToolsSize));
        public void EnableInProductNotifications(InProductNotifications.InProductNotificationsConfig config) => Got(nameof(EnableInProductNotifications), config);
        public void DisableInProductNotifications() => Got(nameof(DisableInProductNotifications));
        public void ShowBlockedByMobileTransferPopup() => Got(nameof(ShowBlockedByMobileTransferPopup));
        public void RegistrationChanged() => Got(nameof(RegistrationChanged));
        public void UpdateOnboardingCheckedStates() => Got(nameof(UpdateOnboardingCheckedStates));
        public void DrawObjectCreated() => Got(nameof(DrawObjectCreated));
    }

    public class ToolsManagerStandIn : StandIn, ToolsManager.IToolsManagerInterop
    {
        public void SyncCurrentToolProperties() => Got(nameof(SyncCurrentToolProperties));
        public void SetSelectedTool(int index) => Got(nameof(SetSelectedTool), index);
        public void SaveToolsConfig() => Got(nameof(SaveToolsConfig));
        public void SetCantSnapSelectionMsgState(bool msgState) => Got(nameof(SetCantSnapSelectionMsgState), msgState);
    }

    public class ZoomStandIn : StandIn, Zoom.IZoomInterop
    {
        public void SetZoomSliderIndex(int index) => Got(nameof(SetZoomSliderIndex), index);
        public void SetZoomSliderValue(int value) => Got(nameof(SetZoomSliderValue), value);
        public void SetZoomLevels(Zoom.IntListContainer zoomLevels) => Got(nameof(SetZoomLevels), zoomLevels);
        public void SetZoomModeSnapToTicks(bool bSnapToTicks) => Got(nameof(SetZoomModeSnapToTicks), bSnapToTicks);
        public void SetShrinkToFit(bool bShrinkToFit) => Got(nameof(SetShrinkToFit), bShrinkToFit);
    }

    public class VideoPlaybackStandIn : StandIn, VideoPlaybackControls.IVideoPlaybackInterop
    {
        public void CreateControls(IntPtr parentHwnd) => Got(nameof(CreateControls), parentHwnd);
        public void SetVideoPlaybackController(VideoPlaybackControls.IVideoPlaybackController controller) => Got(nameof(SetVideoPlaybackController), controller);
        public int GetWidth() => Answer<int>(nameof(GetWidth));
        public int GetHeight() => Answer<int>(nameof(GetHeight));
        public double GetScrubberMin() => Stored<double>(nameof(GetScrubberMin), nameof(SetScrubberMin));
        public void SetScrubberMin(double min) => Got(nameof(SetScrubberMin), min);
        public double GetScrubberMax() => Stored<double>(nameof(GetScrubberMax), nameof(SetScrubberMax));
        public void SetScrubberMax(double max) => Got(nameof(SetScrubberMax), max);
        public void SetScrubberPosition(double pos) => Got(nameof(SetScrubberPosition), pos);
        public void SetCutMode(bool cutMode) => Got(nameof(SetCutMode), cutMode);
        public void SetFrameEpsilon(double frameEpsilon) => Got(nameof(SetFrameEpsilon), frameEpsilon);
        public void SetLeftFramePosition(double pos) => Got(nameof(SetLeftFramePosition), pos);
        public void SetRightFramePosition(double pos) => Got(nameof(SetRightFramePosition), pos);
        public void SetTotalVideoTime(double totalTimeInSeconds) => Got(nameof(SetTotalVideoTime), totalTimeInSeconds);
        public void SetCurrentVideoTime(double currentTimeInSeconds, int frameId) => Got(nameof(SetCurrentVideoTime), currentTimeInSeconds, frameId);
        public void SetPlayPauseState(bool bStateToSwitchIsPlayingTo) => Got(nameof(SetPlayPauseState), bStateToSwitchIsPlayingTo);
        public void SetBackgroundColor(int r, int g, int b) => Got(nameof(SetBackgroundColor), r, g, b);
        public void SetVolumeControlVisible(bool isVisible) => Got(nameof(SetVolumeControlVisible), isVisible);
        public void SetFramesPerSecond(double fps) => Got(nameof(SetFramesPerSecond), fps);
        public bool ShowVideoRotateDialog(IntPtr parentHandle) => Answer<bool>(nameof(ShowVideoRotateDialog), parentHandle);
        public void SetIsAnimatedGif(bool isGif) => Got(nameof(SetIsAnimatedGif), isGif);
    }

    public class ShareManagerStandIn : StandIn, EditorShareManager.IEditorShareManagerInterop
    {
        public SnagitCommonDotNet.ProgramOutput.ProgramOutputSettings ShowSelectProgramOutputDialog() => Answer<SnagitCommonDotNet.ProgramOutput.ProgramOutputSettings>(nameof(ShowSelectProgramOutputDialog));
    }

    public class CropFloatyStandIn : StandIn, ICropFloaty
    {
        public void Show(bool show, int x, int y) => Got(nameof(Show), show, x, y);
    }

    public class PaintPropertiesStandIn : StandIn, IPaintPropertiesInterop
    {
        public void SetToolMode(ToolMode toolMode) => Got(nameof(SetToolMode), toolMode);
        public void SetThumbnail(IntPtr hBitmap) => Got(nameof(SetThumbnail), hBitmap);
        public void SetSelectionToolShape(SelectionShape shape) => Got(nameof(SetSelectionToolShape), shape);
        public void SetOpacity(int opacity) => Got(nameof(SetOpacity), opacity);
        public void SetStrokeWidth(int strokeWidth) => Got(nameof(SetStrokeWidth), strokeWidth);
        public void SetForegroundArgb(int alpha, int r, int g, int b) => Got(nameof(SetForegroundArgb), alpha, r, g, b);
        public void SetForegroundRgb(int r, int g, int b) => Got(nameof(SetForegroundRgb), r, g, b);
        public void SetBackgroundArgb(int alpha, int r, int g, int b) => Got(nameof(SetBackgroundArgb), alpha, r, g, b);
        public void SetBackgroundRgb(int r, int g, int b) => Got(nameof(SetBackgroundRgb), r, g, b);
        public void SetShadowArgb(int alpha, int r, int g, int b) => Got(nameof(SetShadowArgb), alpha, r, g, b);
        public void SetShadowRgb(int r, int g, int b) => Got(nameof(SetShadowRgb), r, g, b);
        public void SetFontFamily(string fontFamily) => Got(nameof(SetFontFamily), fontFamily);
        public void SetFontSize(int fontSize) => Got(nameof(SetFontSize), fontSize);
        public void SetToolPadding(int padding) => Got(nameof(SetToolPadding), padding);
        public void SetToolMaxPadding(int maxPadding) => Got(nameof(SetToolMaxPadding), maxPadding);
        public void SetLineDash(LineDash dash) => Got(nameof(SetLineDash), dash);
        public void SetArrowDash(LineDash dash) => Got(nameof(SetArrowDash), dash);
        public void SetToolDropShadow(bool shadow) => Got(nameof(SetToolDropShadow), shadow);
        public void SetLineType(LineType lineType) => Got(nameof(SetLineType), lineType);
        public void SetArrowType(LineType lineType) => Got(nameof(SetArrowType), lineType);
        public void SetLineStartCap(LineCap lineCap) => Got(nameof(SetLineStartCap), lineCap);
        public void SetLineEndCap(LineCap lineCap) => Got(nameof(SetLineEndCap), lineCap);
        public void SetArrowStyleStart(ArrowStyle arrowStyle) => Got(nameof(SetArrowStyleStart), arrowStyle);
        public void SetArrowStyleEnd(ArrowStyle arrowStyle) => Got(nameof(SetArrowStyleEnd), arrowStyle);
        public void SetArrowStartCap(LineCap arrowCap) => Got(nameof(SetArrowStartCap), arrowCap);
        public void SetArrowEndCap(LineCap arrowCap) => Got(nameof(SetArrowEndCap), arrowCap);
        public void SetShapeShape(ShapeShape shape) => Got(nameof(SetShapeShape), shape);
        public void SetCalloutShape(CalloutShape shape) => Got(nameof(SetCalloutShape), shape);
        public void SetStepStyle(StepStyle style) => Got(nameof(SetStepStyle), style);
        public void SetStepSequenceType(StepSequenceType sequenceType) => Got(nameof(SetStepSequenceType), sequenceType);
        public void SetStepValue(string value) => Got(nameof(SetStepValue), value);
        public void SetStepSize(int w, int h) => Got(nameof(SetStepSize), w, h);
        public void SetSelectionBold(bool bold) => Got(nameof(SetSelectionBold), bold);
        public void SetSelectionItalic(bool italic) => Got(nameof(SetSelectionItalic), italic);
        public void SetSelectionUnderline(bool underline) => Got(nameof(SetSelectionUnderline), underline);
        public void SetSelectionRgb(int r, int g, int b) => Got(nameof(SetSelectionRgb), r, g, b);
        public void SetTextOutlineRgb(int r, int g, int b) => Got(nameof(SetTextOutlineRgb), r, g, b);
        public void SetTextOutlineWidth(int width) => Got(nameof(SetTextOutlineWidth), width);
        public void SetPenShape(PenShape shape) => Got(nameof(SetPenShape), shape);
        public void SetBlurType(BlurType type) => Got(nameof(SetBlurType), type);
        public void SetBlurIntensity(int intensity) => Got(nameof(SetBlurIntensity), intensity);
        public void SetToolTextHAlign(ToolTextHAlign align) => Got(nameof(SetToolTextHAlign), align);
        public void SetToolTextVAlign(ToolTextVAlign align) => Got(nameof(SetToolTextVAlign), align);
        public void SetShadowDirection(double x, double y) => Got(nameof(SetShadowDirection), x, y);
        public void SetTolerance(int tolerance) => Got(nameof(SetTolerance), tolerance);
        public void SetAntialiasing(bool antialiasing) => Got(nameof(SetAntialiasing), antialiasing);
        public void SetStampFile(string stampFile) => Got(nameof(SetStampFile), stampFile);
        public void SetArrowStartWidth(int newW) => Got(nameof(SetArrowStartWidth), newW);
        public void SetArrowEndWidth(int newW) => Got(nameof(SetArrowEndWidth), newW);
        public void SetCalloutGradient(bool gradient) => Got(nameof(SetCalloutGradient), gradient);
        public void SetCreateAsVector(bool vector) => Got(nameof(SetCreateAsVector), vector);
        public void SetShadowOpacity(int opacity) => Got(nameof(SetShadowOpacity), opacity);
        public void SetShadowBlur(int blur) => Got(nameof(SetShadowBlur), blur);
        public void SetCutOutStyle(CutOutType cutoutStyle) => Got(nameof(SetCutOutStyle), cutoutStyle);
        public void SetMagnifyScale(int scale) => Got(nameof(SetMagnifyScale), scale);
        public void SetSelectionMagicWandTolerance(int selectionMagicWandTolerance) => Got(nameof(SetSelectionMagicWandTolerance), selectionMagicWandTolerance);
        public void SetSelectionMagicLassoTolerance(int selectionMagicLassoTolerance) => Got(nameof(SetSelectionMagicLassoTolerance), selectionMagicLassoTolerance);
        public void SetGlobalColorSelection(bool global) => Got(nameof(SetGlobalColorSelection), global);
        public void SetIsLassoMode(bool isLassoMode) => Got(nameof(SetIsLassoMode), isLassoMode);
        public void SetSelectionFillType(SelectionFillOptions bgFill) => Got(nameof(SetSelectionFillType), bgFill);
        public void SetSelectionFillPreset(SelectionFillPresets preset) => Got(nameof(SetSelectionFillPreset), preset);
        public void SetSelectionExemplarDetail(int selectionExemplarDetail) => Got(nameof(SetSelectionExemplarDetail), selectionExemplarDetail);
        public void SetSelectionExemplarQuality(int selectionExemplarQuality) => Got(nameof(SetSelectionExemplarQuality), selectionExemplarQuality);
    }

    public class PaintControlPropertiesStandIn : PaintPropertiesStandIn, IPaintControlPropertiesInterop
    {
        public void SyncGlobalPropsWithCurrentPaintControlBegin() => Got(nameof(SyncGlobalPropsWithCurrentPaintControlBegin));
        public void SyncGlobalPropsWithCurrentPaintControlEnd() => Got(nameof(SyncGlobalPropsWithCurrentPaintControlEnd));
        public void CreateQuickstyle(ToolMode mode) => Got(nameof(CreateQuickstyle), mode);
        public bool CanCreateQuickstyle(ToolMode mode) => Answer<bool>(nameof(CanCreateQuickstyle), mode);
        public bool SyncPaintControlWithCurrentGlobalProps() => Answer<bool>(nameof(SyncPaintControlWithCurrentGlobalProps));
        public bool InteropUpdateInProgress => Answer<bool>(nameof(InteropUpdateInProgress));
    }

    public class QuickstylesStandIn : PaintPropertiesStandIn, IQuickstylesPaintProperties
    {
        public void AddToQuickstyles(ToolMode toolMode) => Got(nameof(AddToQuickstyles), toolMode);
        public void AddToStampGroup(string group) => Got(nameof(AddToStampGroup), group);
    }

    public class TextFloatyStandIn : StandIn, ITextFloaty
    {
        public bool Show(bool show) => Answer<bool>(nameof(Show), show);
        public void SetFloatyPlacementRect(Rect rect) => Got(nameof(SetFloatyPlacementRect), rect);
        public bool IsFloatyOpen() => Answer<bool>(nameof(IsFloatyOpen));
        public bool FloatyOpenOrRecentlyClosed() => Answer<bool>(nameof(FloatyOpenOrRecentlyClosed));
    }

    public class ContextMenuStandIn : StandIn, IInteropContextMenu
    {
        public void Show(List<InteropMenuItem> items, IContextMenuController controller) => Got(nameof(Show), items, controller);
    }

    public class ToolGalleryManagerStandIn : StandIn, IInteropToolGalleryManager
    {
        public void SaveQuickstyles() => Got(nameof(SaveQuickstyles));
        public void AddStampCategory(string directory) => Got(nameof(AddStampCategory), directory);
    }

    public class ThemeManagerStandIn : StandIn, IThemeManagerInterop
    {
        public bool IsCustomToolTheme() => Answer<bool>(nameof(IsCustomToolTheme));
        public void ImportToolTheme(string filePath, bool isUserTheme) => Got(nameof(ImportToolTheme), filePath, isUserTheme);
    }

    public class TaggingStandIn : StandIn, ITaggingInterop
    {
        public void UpdateTags(TagList tags) => Got(nameof(UpdateTags), tags);
        public void UpdateAllTags(TagList tags) => Got(nameof(UpdateAllTags), tags);
    }

    public class NewImageDialogStandIn : StandIn, INewImageDialog
    {
        public void Show(INewImageController controller, int w, int h, int a, int r, int g, int b) => Got(nameof(Show), controller, w, h, a, r, g, b);
    }

    public class DetailsViewStandIn : StandIn, IDetailsView
    {
        public void UpdateDetails(InteropDetailsList list) => Got(nameof(UpdateDetails), list);
        public void ShowCurrentDocumentDetails() => Got(nameof(ShowCurrentDocumentDetails));
    }

    public class EditorOptionsStandIn : StandIn, IEditorOptionsInterop
    {
        public void SetEditorOptions(EditorOptions options) => Got(nameof(SetEditorOptions), options);
    }

    public class WindowCommandManagerStandIn : StandIn, IWindowCommandManagerInterop
    {
        public bool EditCutEnabled() => Answer<bool>(nameof(EditCutEnabled));
        public bool EditCopyEnabled() => Answer<bool>(nameof(EditCopyEnabled));
        public bool EditPasteEnabled() => Answer<bool>(nameof(EditPasteEnabled));
        public bool EditUndoEnabled() => Answer<bool>(nameof(EditUndoEnabled));
        public bool EditRedoEnabled() => Answer<bool>(nameof(EditRedoEnabled));
        public bool OnEditCut() => Answer<bool>(nameof(OnEditCut));
        public bool OnEditCopy() => Answer<bool>(nameof(OnEditCopy));
        public bool OnEditPaste() => Answer<bool>(nameof(OnEditPaste));
        public bool OnEditUndo() => Answer<bool>(nameof(OnEditUndo));
        public bool OnEditRedo() => Answer<bool>(nameof(OnEditRedo));
    }

    /// <summary>Its properties keep what the host sets and give it back.</summary>
    public class EditorStateManagerStandIn : StandIn, IEditorStateManagerInterop
    {
        public void SaveState() => Got(nameof(SaveState));
        public void ShowUploadInProgressDialog() => Got(nameof(ShowUploadInProgressDialog));
        public void SetIsWebAssemblyCaptureActive(bool isWebAssemblyCapture, bool showHelpTip) => Got(nameof(SetIsWebAssemblyCaptureActive), isWebAssemblyCapture, showHelpTip);
        public void OnWindowActivated(bool activated) => Got(nameof(OnWindowActivated), activated);
        public void OnPositionChanged(bool isMaximized) => Got(nameof(OnPositionChanged), isMaximized);
        public void OnAppHidden() => Got(nameof(OnAppHidden));
        public void OnWindowMouseLButtonDown() => Got(nameof(OnWindowMouseLButtonDown));
        public void SetSidePanelState(SidePanelState state) => Got(nameof(SetSidePanelState), state);
        public SidePanelState GetSidePanelState() => Stored<SidePanelState>(nameof(GetSidePanelState), nameof(SetSidePanelState));
        public void SetTheme(int themeIndex) => Got(nameof(SetTheme), themeIndex);
        public bool TextBoxHasFocus() => Answer<bool>(nameof(TextBoxHasFocus));
        public void UpdateMouseState(bool bMouseOverCanvas, bool bIsDrawing) => Got(nameof(UpdateMouseState), bMouseOverCanvas, bIsDrawing);
        public bool CloseActivePopup() => Answer<bool>(nameof(CloseActivePopup));
        public void UpdateSelectionSize(int w, int h, bool bInProgress) => Got(nameof(UpdateSelectionSize), w, h, bInProgress);
        public void ShowHideChildrenOnCapture(bool bShow) => Got(nameof(ShowHideChildrenOnCapture), bShow);
        public void OnEditorClosing() => Got(nameof(OnEditorClosing));
        public void CommandManagerInvalidateRequerySuggested() => Got(nameof(CommandManagerInvalidateRequerySuggested));
        public void UpdateCanvasColor(int a, int r, int g, int b) => Got(nameof(UpdateCanvasColor), a, r, g, b);
        public void UpdateEditorBackgroundColor(int a, int r, int g, int b) => Got(nameof(UpdateEditorBackgroundColor), a, r, g, b);
        public bool ComCaptureActive { get; set; }
        public ViewType CurrentView { get; set; }
        public bool IsMultiPage { get; set; }
        public bool MobileTransferInProgress { get; set; }
        public int MobileTransferPercentage { get; set; }
        public bool IsPrintPreview { get; set; }
        public bool IsPrintPreviewTwoPages { get; set; }
        public bool IsTrayVisible { get; set; }
        public bool IsTrayPinned { get; set; }
        public bool IsSharedLibraryEnabled { get; set; }
        public bool CloudUploadInProgress { get; set; }
        public bool IsRegistered { get; set; }
        public int CurrentPageNum { get; set; }
        public int MaxPageNum { get; set; }
        public bool IsShowingPixelGrid { get; set; }
        public bool EnableQuickstylePopup { get; set; }
        public bool UpdaterEnabled { get; set; }
        public bool IsVirtualEnvironment { get; set; }
        public ToolMode SelectionToolMode { get; set; }
        public int NumFilesSelected { get; set; }
        public bool AnySnagFilesSelected { get; set; }
        public bool CanUndo { get; set; }
        public bool CanRedo { get; set; }
        public string SelectedFilePath { get; set; }
        public bool SelectedFileIsAutoSaved { get; set; }
        public bool SelectedFileIsModified { get; set; }
        public IntPtr ParentHandle { get; set; }
    }

    public class TranslationStandIn : StandIn, ITranslationInterop
    {
        public void DisplayLanguageSelectionDialog(string languageCode) => Got(nameof(DisplayLanguageSelectionDialog), languageCode);
    }

    public class EditorMenuStandIn : StandIn, IEditorMenuInterop
    {
        public void SetRecentFiles(List<InteropRecentFile> recentFiles) => Got(nameof(SetRecentFiles), recentFiles);
        public void ShowCustomBackgroundColorDialog() => Got(nameof(ShowCustomBackgroundColorDialog));
        public bool ShouldUpdateUndoStack() => Answer<bool>(nameof(ShouldUpdateUndoStack));
        public void UpdateUndoStack(List<UndoStackEntry> undoEntries, int currentOperationIndex) => Got(nameof(UpdateUndoStack), undoEntries, currentOperationIndex);
    }

    public class EffectsStandIn : StandIn, IEffectsInterop
    {
        public void LoadQuickEffectsGallery(List<InteropQuickEffect> quickEffects) => Got(nameof(LoadQuickEffectsGallery), quickEffects);
        public void SetColorReplacementProps(EffectSettingsColorReplacement props) => Got(nameof(SetColorReplacementProps), props);
        public void SetSpotlightMagnifyProps(EffectSettingsSpotlightMagnify props) => Got(nameof(SetSpotlightMagnifyProps), props);
        public void SetWatermarkFilePath(string filePath) => Got(nameof(SetWatermarkFilePath), filePath);
        public void SetWatermarkProps(EffectSettingsWatermark props) => Got(nameof(SetWatermarkProps), props);
    }

    public class ProgressBarStandIn : StandIn, IEditorProgressBar
    {
        public void Show(IEditorProgressBarController controller, string title, bool modal) => Got(nameof(Show), controller, title, modal);
        public bool UpdateProgressPercent(int newValue) => Answer<bool>(nameof(UpdateProgressPercent), newValue);
    }

    public class DocumentSizeStandIn : StandIn, IDocumentSizeInterop
    {
        public void HideDimensions() => Got(nameof(HideDimensions));
        public void SetDocDimensions(int width, int height) => Got(nameof(SetDocDimensions), width, height);
        public void UpdateSizeParameters(SizeUnits sizeUnits, int dpi, bool bKeepAspectRatio, bool bResample) => Got(nameof(UpdateSizeParameters), sizeUnits, dpi, bKeepAspectRatio, bResample);
    }

    public class DeleteFileDialogStandIn : StandIn, IDeleteFileDialog
    {
        public bool ShowDeleteDialog(int numFiles, bool recyclingBin, bool removeFromLibrary) => Answer<bool>(nameof(ShowDeleteDialog), numFiles, recyclingBin, removeFromLibrary);
        public bool DoNotPromptAgain() => Answer<bool>(nameof(DoNotPromptAgain));
    }

    public class CreateGifDialogStandIn : StandIn, ICreateGifDialog
    {
        public void Show(ICreateGifDialogController controller, GifOptimizeType gifType, int frameRate, bool enableDithering, bool fadeToBlack, bool loopingEnabled, double sourceWidth, double sourceHeight) => Got(nameof(Show), controller, gifType, frameRate, enableDithering, fadeToBlack, loopingEnabled, sourceWidth, sourceHeight);
    }
}
