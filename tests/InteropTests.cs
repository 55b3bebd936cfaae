// Each interop class driven as the host drives it: made by its Create*, called through its vtable with
// native inputs built in the arena; each test checks what the managed stand-in received and what came back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using GeneratedClasses;
using ManagedStandIns;
using NUnit.Framework;
using TechSmith.DependencyInjection.Dependency;
using GifOptimizeType = GeneratedEnums.GifOptimizeType.GifOptimizeType;
using PanelOrientation = GeneratedEnums.PanelOrientation.PanelOrientation;
using SizeUnits = GeneratedEnums.SizeUnits.SizeUnits;
using ToolMode = GeneratedEnums.ToolMode.ToolMode;
using ViewType = GeneratedEnums.ViewType.ViewType;

/// <summary>
/// Drives each generated interop type through the path native code takes: a Module1.Create* call
/// returns a struct pointer, and every method is reached through its Vtbl with that pointer as the
/// first argument. Inputs are built in arena memory by New and Str. After each call, Got fetches
/// whatever the dependency container resolves for the matching managed interface, and the test
/// reads what that object recorded. Calls holds formatted call strings, Last holds the latest
/// argument array per method name, and Answers holds the values a test sets beforehand as return
/// values for a method name.
/// </summary>
public unsafe class InteropTests
{
    /// <summary>
    /// NUnit runs this before each test method, so Module1.InitializeDependencyInjection has
    /// already run before any Create*, Register* or Got call in that test.
    /// </summary>
    [SetUp]
    public void Start() => Module1.InitializeDependencyInjection();

    /// <summary>A copy of value in the arena, where the host's native objects live.</summary>
    static T* New<T>(T value) where T : unmanaged
    {
        // The block is sized by sizeof(T) and the value is copied in by plain assignment, so the
        // returned pointer refers to allocated memory rather than to New's own parameter, which
        // would not outlive the call.
        var p = (T*)Module1.@new((uint)sizeof(T));
        *p = value;
        return p;
    }

    /// <summary>
    /// Allocates four bytes and passes them with the managed text to ClrToATLString. Callers use
    /// the result in three ways: as a pointer argument (SetFontFamily), dereferenced to copy its
    /// four bytes into a struct field (cim8, cidl4, eo24), or cast to uint (cl4).
    /// </summary>
    static ATL.ck* Str(string value) => Module1.ClrToATLString((ATL.ck*)Module1.@new(4), value);

    /// <summary>The stand-in the container holds for the managed interface I.</summary>
    static S Got<I, S>() => (S)(object)DependencyContainer.Resolve<I>();

    [Test]
    public void PanelSizeGoesOutAsSizeAndComesBack()
    {
        var p = (CPanelInterop*)Module1.CreatePanelInterop();
        p->Vtbl->SetSize(p, New(new CSize(640, 480)));
        // GetSize receives a zeroed CSize and its returned pointer is read below, so the 640 by
        // 480 set above must come back through it.
        CSize* back = p->Vtbl->GetSize(p, New(new CSize()));
        // The native CSize(640, 480) is expected to reach the managed side as
        // System.Windows.Size(640, 480), the first argument of the latest SetSize call.
        Assert.AreEqual(new Size(640, 480), Got<Panels.IPanelInterop, PanelStandIn>().Last["SetSize"][0]);
        Assert.AreEqual((640, 480), (back->cx, back->cy));
    }

    [Test]
    public void ToolsManagerSelectsTool()
    {
        var p = (CToolsManagerInterop*)Module1.CreateToolsManagerInterop();
        p->Vtbl->SetSelectedTool(p, 5);
        CollectionAssert.AreEqual(new[] { "SetSelectedTool(5)" }, Got<ToolsManager.IToolsManagerInterop, ToolsManagerStandIn>().Calls);
    }

    [Test]
    public void BottomPanelOnboardingPopupAnswersHost()
    {
        var p = (CBottomPanelInterop*)Module1.CreateBottomPanelInterop();
        // The answer is stored before the vtable call because the host-side call returns what the
        // resolved object gives for this method name.
        Got<BottomPanel.IBottomPanelInterop, BottomPanelStandIn>().Answers["ShowEffectsOnboardingPopup"] = true;
        Assert.IsTrue(p->Vtbl->ShowEffectsOnboardingPopup(p));
    }

    [Test]
    public void ZoomSliderValueReachesZoom()
    {
        var p = (CZoomInterop*)Module1.CreateZoomInterop();
        p->Vtbl->SetZoomSliderValue(p, 150);
        CollectionAssert.AreEqual(new[] { "SetZoomSliderValue(150)" }, Got<Zoom.IZoomInterop, ZoomStandIn>().Calls);
    }

    [Test]
    public void VideoPlaybackScrubberMaxRoundTrips()
    {
        var p = (CVideoPlaybackInterop*)Module1.CreateVideoPlaybackInterop();
        p->Vtbl->SetScrubberMax(p, 12.5);
        // Nothing is checked on the resolved object here; 12.5 is exactly representable as a
        // double, so an exact AreEqual holds after the round trip.
        Assert.AreEqual(12.5, p->Vtbl->GetScrubberMax(p));
    }

    [Test]
    public void ShareManagerDialogAnswerComesBackAsNativeSettings()
    {
        var p = (CEditorShareManagerInterop*)Module1.CreateEditorShareManagerInterop();
        Got<EditorShareManager.IEditorShareManagerInterop, ShareManagerStandIn>().Answers["ShowSelectProgramOutputDialog"] =
            new SnagitCommonDotNet.ProgramOutput.ProgramOutputSettings { DisplayName = "Paint", Executable = "paint.exe", IsImageOutput = true };
        // The managed settings object set above comes back as a native CProgramOutputSettings
        // pointer.
        CProgramOutputSettings* r = p->Vtbl->ShowSelectProgramOutputDialog(p);
        // The strings are read back with StringFromCString and the flags compared as ints:
        // IsImageOutput true gives 1 and the unset IsVideoOutput gives 0.
        Assert.AreEqual(("Paint", "paint.exe", 1, 0), (Module1.StringFromCString(&r->DisplayName), Module1.StringFromCString(&r->Executable), (int)r->IsImageOutput, (int)r->IsVideoOutput));
    }

    [Test]
    public void CropFloatyShowsAtPoint()
    {
        var p = (CCropFloaty*)Module1.CreateCropFloaty();
        // The bool is recorded as True because .NET formats bool values with a capital letter,
        // followed by the two ints in call order.
        p->Vtbl->Show(p, true, 10, 20);
        CollectionAssert.AreEqual(new[] { "Show(True, 10, 20)" }, Got<EditorDotNet.ICropFloaty, CropFloatyStandIn>().Calls);
    }

    [Test]
    public void PaintPropertiesFontFamilyArrivesAsString()
    {
        var p = (CPaintPropertiesInterop*)Module1.CreatePaintPropertiesInterop();
        p->Vtbl->SetFontFamily(p, Str("Arial"));
        CollectionAssert.AreEqual(new[] { "SetFontFamily(Arial)" }, Got<EditorDotNet.IPaintPropertiesInterop, PaintPropertiesStandIn>().Calls);
    }

    [Test]
    public void PaintControlPropertiesAnswersCanCreateQuickstyle()
    {
        var p = (CPaintControlPropertiesInterop*)Module1.CreatePaintControlPropertiesInterop();
        var s = Got<EditorDotNet.IPaintControlPropertiesInterop, PaintControlPropertiesStandIn>();
        s.Answers["CanCreateQuickstyle"] = true;
        // The return value comes from Answers, while the check below shows the enum argument
        // arrived unchanged.
        Assert.IsTrue(p->Vtbl->CanCreateQuickstyle(p, (ToolMode)4));
        Assert.AreEqual((ToolMode)4, s.Last["CanCreateQuickstyle"][0]);
    }

    [Test]
    public void TextFloatyPlacementRectArrivesAsRect()
    {
        var p = (CTextFloaty*)Module1.CreateTextFloaty();
        p->Vtbl->SetFloatyPlacementRect(p, New(new CRect { left = 10, top = 20, right = 110, bottom = 70 }));
        // Native edges become position and size: left 10, top 20, right 110, bottom 70 give
        // Rect(10, 20, 110 − 10 = 100, 70 − 20 = 50).
        Assert.AreEqual(new Rect(10, 20, 100, 50), Got<EditorDotNet.ITextFloaty, TextFloatyStandIn>().Last["SetFloatyPlacementRect"][0]);
    }

    [Test]
    public void ContextMenuShowsItemsWithController()
    {
        var p = (CInteropContextMenu*)Module1.CreateInteropContextMenu();
        // The 7, the copied string and the 1 set on this item are expected to come out as Id 7,
        // Header "Copy" and Enabled true.
        var item = New(new CInteropMenuItem { cim4 = 7, cim8 = *Str("Copy"), cim12 = 1 });
        // Only this object's address matters; the last assertion compares it with the pointer held
        // by the wrapper.
        var controller = New(new IContextMenuController());
        // m_pData4 holds, as a uint, the address of a one-slot array containing the item pointer,
        // and m_nSize gives that array a single entry.
        p->Vtbl->Show(p, New(new CInteropMenu { m_childrenmenuItems = { m_pData4 = (uint)New((IntPtr)item), m_nSize = 1 } }), controller);
        object[] got = Got<EditorDotNet.IInteropContextMenu, ContextMenuStandIn>().Last["Show"];
        // The first argument arrives as a List of managed menu items built from the native array.
        var shown = ((List<EditorDotNet.InteropMenuItem>)got[0])[0];
        Assert.AreEqual((7, "Copy", true), (shown.Id, shown.Header, shown.Enabled));
        // The controller arrives wrapped, and the wrapper's Controller must be the same native
        // address that was passed in.
        Assert.AreEqual((IntPtr)controller, (IntPtr)((ManagedContextMenuControllerParameterWrapper)got[1]).Controller);
    }

    [Test]
    public void QuickstylesAddsToolMode()
    {
        var p = (CQuickstylesPaintProperties*)Module1.CreateQuickstylesPaintProperties();
        p->Vtbl->AddToQuickstyles(p, (ToolMode)3);
        Assert.AreEqual((ToolMode)3, Got<EditorDotNet.IQuickstylesPaintProperties, QuickstylesStandIn>().Last["AddToQuickstyles"][0]);
    }

    [Test]
    public void ToolGalleryManagerAddsStampCategory()
    {
        var p = (CInteropToolGalleryManager*)Module1.CreateInteropToolGalleryManager();
        // The path string is recorded unchanged, slashes included.
        p->Vtbl->AddStampCategory(p, Str("/stamps/arrows"));
        CollectionAssert.AreEqual(new[] { "AddStampCategory(/stamps/arrows)" }, Got<EditorDotNet.IInteropToolGalleryManager, ToolGalleryManagerStandIn>().Calls);
    }

    [Test]
    public void ThemeManagerImportsTheme()
    {
        var p = (CThemeManagerInterop*)Module1.CreateThemeManagerInterop();
        p->Vtbl->ImportToolTheme(p, Str("dark.theme"), true);
        CollectionAssert.AreEqual(new[] { "ImportToolTheme(dark.theme, True)" }, Got<EditorDotNet.IThemeManagerInterop, ThemeManagerStandIn>().Calls);
    }

    [Test]
    public void TaggingTagsArriveAsTagList()
    {
        var p = (CTaggingInterop*)Module1.CreateTaggingInterop();
        // The single string is set through cl4 as a uint pointer and is expected to arrive as the
        // one entry of Tags.
        var tags = New(new CTagList { tl4 = { cl4 = (uint)Str("beach"), cl8 = 1 }, tl12 = 1 });
        p->Vtbl->UpdateTags(p, tags);
        var got = (EditorDotNet.Tagging.TagList)Got<EditorDotNet.Tagging.ITaggingInterop, TaggingStandIn>().Last["UpdateTags"][0];
        CollectionAssert.AreEqual(new[] { "beach" }, got.Tags);
    }

    [Test]
    public void NewImageDialogGetsControllerAndColor()
    {
        var p = (CNewImageDialog*)Module1.CreateNewImageDialog();
        var controller = New(new INewImageController());
        p->Vtbl->Show(p, controller, 800, 600, 255, 1, 2, 3);
        object[] got = Got<EditorDotNet.NewImageDialog.INewImageDialog, NewImageDialogStandIn>().Last["Show"];
        Assert.AreEqual((IntPtr)controller, (IntPtr)((ManagedNewImageControllerParameterWrapper)got[0]).Controller);
        // Skip(1) drops the wrapper, so the remaining arguments are compared in order and boxed as
        // int against 800, 600, 255, 1, 2, 3.
        Assert.AreEqual(new object[] { 800, 600, 255, 1, 2, 3 }, got.Skip(1));
    }

    [Test]
    public void DetailsViewTitleArrivesInDetailsList()
    {
        var p = (CDetailsView*)Module1.CreateDetailsView();
        p->Vtbl->UpdateDetails(p, New(new CInteropDetailsList { cidl4 = *Str("Report.png") }));
        var got = (EditorDotNet.DetailsView.InteropDetailsList)Got<EditorDotNet.DetailsView.IDetailsView, DetailsViewStandIn>().Last["UpdateDetails"][0];
        // Only cidl4 is set; Details.Count being 0 shows the unset list arrives as an empty
        // collection, since a null would throw here.
        Assert.AreEqual(("Report.png", 0), (got.DocumentTitle, got.Details.Count));
    }

    [Test]
    public void EditorOptionsArriveAsOptions()
    {
        var p = (CEditorOptionsInterop*)Module1.CreateEditorOptionsInterop();
        p->Vtbl->SetEditorOptions(p, New(new CEditorOptions { eo24 = *Str("en-US"), eo28 = 8, eo36 = *Str("/data"), eo44 = *Str("") }));
        var got = (EditorDotNet.Options.EditorOptions)Got<EditorDotNet.Options.IEditorOptionsInterop, EditorOptionsStandIn>().Last["SetEditorOptions"][0];
        // Three fields are checked: eo24 arrives as SpellCheckLanguage, eo28 (8) as MaxRecentFiles
        // and eo36 as DataStoreLocation.
        Assert.AreEqual(("en-US", 8, "/data"), (got.SpellCheckLanguage, got.MaxRecentFiles, got.DataStoreLocation));
    }

    [Test]
    public void SidePanelOrientationAnswersHost()
    {
        var p = (CSidePanelInterop*)Module1.CreateSidePanelInterop();
        Got<EditorDotNet.SidePanel.ISidePanelInterop, SidePanelStandIn>().Answers["GetPanelOrientation"] = (PanelOrientation)1;
        Assert.AreEqual((PanelOrientation)1, p->Vtbl->GetPanelOrientation(p));
    }

    [Test]
    public void WindowCommandManagerAnswersPasteEnabled()
    {
        var p = (CWindowCommandManagerInterop*)Module1.CreateWindowCommandManagerInterop();
        Got<EditorDotNet.Utils.IWindowCommandManagerInterop, WindowCommandManagerStandIn>().Answers["EditPasteEnabled"] = true;
        Assert.IsTrue(p->Vtbl->EditPasteEnabled(p));
    }

    [Test]
    public void EditorStateManagerHandleEnumAndBoolRoundTrip()
    {
        var p = (CEditorStateManagerInterop*)Module1.CreateEditorStateManagerInterop();
        // All three setters run before any getter, and the getters are read together, so each
        // value must come back through its own getter on the same object.
        p->Vtbl->SetParentHandle(p, (void*)0x1234);
        p->Vtbl->SetCurrentView(p, (ViewType)2);
        p->Vtbl->SetIsMultiPage(p, true);
        Assert.AreEqual(((IntPtr)0x1234, (ViewType)2, true), ((IntPtr)p->Vtbl->GetParentHandle(p), p->Vtbl->GetCurrentView(p), p->Vtbl->GetIsMultiPage(p)));
    }

    [Test]
    public void TranslationLanguageArrivesAsString()
    {
        var p = (CTranslationInterop*)Module1.CreateTranslationInterop();
        p->Vtbl->DisplayLanguageSelectionDialog(p, Str("de-DE"));
        CollectionAssert.AreEqual(new[] { "DisplayLanguageSelectionDialog(de-DE)" }, Got<EditorDotNet.Translation.ITranslationInterop, TranslationStandIn>().Calls);
    }

    [Test]
    public void EditorMenuAnswersShouldUpdateUndoStack()
    {
        var p = (CEditorMenuInterop*)Module1.CreateEditorMenuInterop();
        Got<EditorDotNet.TopPanel.IEditorMenuInterop, EditorMenuStandIn>().Answers["ShouldUpdateUndoStack"] = true;
        Assert.IsTrue(p->Vtbl->ShouldUpdateUndoStack(p));
    }

    [Test]
    public void TopPanelLockToolsSizeRoundTrips()
    {
        var p = (CTopPanelInterop*)Module1.CreateTopPanelInterop();
        p->Vtbl->SetLockToolsSize(p, true);
        // The getter is expected to return the value just set, with no resolved object inspected.
        Assert.IsTrue(p->Vtbl->GetLockToolsSize(p));
    }

    [Test]
    public void EffectsWatermarkPathArrivesAsString()
    {
        var p = (CEffectsInterop*)Module1.CreateEffectsInterop();
        p->Vtbl->SetWatermarkFilePath(p, Str("logo.png"));
        CollectionAssert.AreEqual(new[] { "SetWatermarkFilePath(logo.png)" }, Got<EditorDotNet.Effects.IEffectsInterop, EffectsStandIn>().Calls);
    }

    [Test]
    public void ProgressBarAnswersProgressUpdate()
    {
        var p = (CEditorProgressBar*)Module1.CreateEditorProgressBar();
        var s = Got<EditorDotNet.EditorProgressBar.IEditorProgressBar, ProgressBarStandIn>();
        s.Answers["UpdateProgressPercent"] = true;
        // Both directions are checked: the answer set above comes back as the result, and the
        // argument is recorded as UpdateProgressPercent(40).
        Assert.IsTrue(p->Vtbl->UpdateProgressPercent(p, 40));
        CollectionAssert.AreEqual(new[] { "UpdateProgressPercent(40)" }, s.Calls);
    }

    [Test]
    public void DocumentSizeParametersArrive()
    {
        var p = (CDocumentSizeInterop*)Module1.CreateDocumentSizeInterop();
        p->Vtbl->UpdateSizeParameters(p, (SizeUnits)1, 300, true, false);
        // The whole argument array is compared, so the two bools must arrive in the order they
        // were passed.
        Assert.AreEqual(new object[] { (SizeUnits)1, 300, true, false }, Got<EditorDotNet.DocumentSize.IDocumentSizeInterop, DocumentSizeStandIn>().Last["UpdateSizeParameters"]);
    }

    [Test]
    public void DeleteFileDialogAnswerComesBack()
    {
        var p = (CDeleteFileDialog*)Module1.CreateDeleteFileDialog();
        var s = Got<EditorDotNet.DeleteFileDialog.IDeleteFileDialog, DeleteFileDialogStandIn>();
        s.Answers["ShowDeleteDialog"] = true;
        // The int and both bools are expected in the recorded string in call order, formatted True
        // and False.
        Assert.IsTrue(p->Vtbl->ShowDeleteDialog(p, 3, true, false));
        CollectionAssert.AreEqual(new[] { "ShowDeleteDialog(3, True, False)" }, s.Calls);
    }

    [Test]
    public void CreateGifDialogGetsControllerAndSettings()
    {
        var p = (CCreateGifDialog*)Module1.CreateCreateGifDialog();
        var controller = New(new ICreateGifDialogController());
        p->Vtbl->Show(p, controller, (GifOptimizeType)1, 15, true, false, true, 320, 240);
        object[] got = Got<EditorDotNet.CreateGifDialog.ICreateGifDialog, CreateGifDialogStandIn>().Last["Show"];
        Assert.AreEqual((IntPtr)controller, (IntPtr)((ManagedCreateGifDialogControllerParameterWrapper)got[0]).Controller);
        // Width and height are passed as ints 320 and 240 but expected as 320.0 and 240.0; boxed
        // int and double never compare equal, so the managed side must receive doubles.
        Assert.AreEqual(new object[] { (GifOptimizeType)1, 15, true, false, true, 320.0, 240.0 }, got.Skip(1));
    }

    [Test]
    public void RegisteredControllerResolvesToItsWrapper()
    {
        var controller = New(new IZoomController());
        // No Create* call is involved; registering the native controller is what makes the
        // container resolve Zoom.IZoomController below.
        Module1.RegisterZoomController(controller);
        var wrapper = (ManagedZoomControllerParameterWrapper)DependencyContainer.Resolve<Zoom.IZoomController>();
        // The resolved wrapper must hold the exact address registered above.
        Assert.AreEqual((IntPtr)controller, (IntPtr)wrapper.Controller);
    }
}
