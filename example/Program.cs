// The host's part, as the native editor plays it: starts the module, hands over a native controller, creates
// the 29 interop objects and calls them through their vtables with native inputs built in the arena, then
// prints what each managed stand-in received and what came back.
using System;
using System.Collections.Generic;
using System.Linq;
using GeneratedClasses;
using ManagedStandIns;
using TechSmith.DependencyInjection.Dependency;
using GifOptimizeType = GeneratedEnums.GifOptimizeType.GifOptimizeType;
using PanelOrientation = GeneratedEnums.PanelOrientation.PanelOrientation;
using SizeUnits = GeneratedEnums.SizeUnits.SizeUnits;
using ToolMode = GeneratedEnums.ToolMode.ToolMode;
using ViewType = GeneratedEnums.ViewType.ViewType;

static unsafe class Program
{
    /// <summary>A copy of value in the arena, where every native object lives.</summary>
    static T* New<T>(T value) where T : unmanaged
    {
        // Asks the arena for exactly sizeof(T) bytes, for example 8 for a T of two ints, then
        // copies value in with a plain struct store; the returned pointer is what the vtable slots
        // expect for by-address arguments.
        var p = (T*)Module1.@new((uint)sizeof(T));
        *p = value;
        return p;
    }

    /// <summary>An element buffer in the arena, as a list's 4-byte address field holds it.</summary>
    static uint Buffer<T>(params T[] items) where T : unmanaged
    {
        // The request is element size times count: Buffer(25, 50, 100, 200) infers T as int and
        // asks for 4 * 4 = 16 bytes; with no items it asks for 0 bytes and the loop writes
        // nothing.
        var p = (T*)Module1.@new((uint)(sizeof(T) * items.Length));
        for (int i = 0; i < items.Length; i++) p[i] = items[i];
        // The address goes back as uint because it is assigned to 4-byte address fields such as
        // cl4, cn4 and m_pData4, not to pointer-typed fields.
        return (uint)p;
    }

    /// <summary>
    /// Reserves a 4-byte slot in the arena and hands it, together with value, to
    /// Module1.ClrToATLString; callers use the result as a ck* argument, cast it to ATL.CString*,
    /// or dereference it to copy the ck value into record fields.
    /// </summary>
    static ATL.ck* Str(string value) => Module1.ClrToATLString((ATL.ck*)Module1.@new(4), value);

    static StandIn Of<I>() => (StandIn)(object)DependencyContainer.Resolve<I>();

    /// <summary>The argument the stand-in for I got in its last call of member.</summary>
    static T Arg<I, T>(string member, int index = 0) => (T)Of<I>().Last[member][index];

    /// <summary>Prints what the stand-in for I received, what came back to the host, and data read out of a list or record it got.</summary>
    static void Print<I>(string cls, string back = null, string data = null)
    {
        // cls is left-aligned in 30 columns, and the two lines below pad an empty string the same
        // way, so the colons of received:, data: and returned: all fall at column 40. Calls is
        // read only now, after Print's arguments were built, so any vtable call made inside the
        // back or data string is already listed here.
        Console.WriteLine($"{cls,-30} received: {string.Join("; ", Of<I>().Calls)}");
        // When both are given, data prints before returned.
        if (data != null) Console.WriteLine($"{"",-30}     data: {data}");
        if (back != null) Console.WriteLine($"{"",-30} returned: {back}");
    }

    static void Main()
    {
        // Runs before any Resolve and before any Create* call below.
        Module1.InitializeDependencyInjection();

        // A controller whose vfptr stays at its default 0; only its arena address matters, since
        // that address is what gets compared below.
        var zoomController = New(new IZoomController());
        Module1.RegisterZoomController(zoomController);
        // The cast throws InvalidCastException if the container returns any other type for
        // Zoom.IZoomController.
        var wrapper = (ManagedZoomControllerParameterWrapper)DependencyContainer.Resolve<Zoom.IZoomController>();
        // Prints the registered pointer beside the Controller the resolved wrapper holds, so the
        // two addresses can be compared by eye.
        Console.WriteLine($"Registered zoom controller 0x{(ulong)zoomController:x}: the container hands out {wrapper.GetType().Name} of 0x{(ulong)wrapper.Controller:x}\n");

        // Each object created below is used only through its Vtbl, and every call passes the
        // object itself as the first argument, as a C++ this pointer would be.
        var panel = (CPanelInterop*)Module1.CreatePanelInterop();
        panel->Vtbl->CreatePanelContainer(panel, (void*)0x2a);
        panel->Vtbl->SetSize(panel, New(new CSize(640, 480)));
        // GetSize is given a fresh zeroed CSize to fill; the printout reads cx and cy through the
        // pointer GetSize returns, not through the one passed in.
        CSize* size = panel->Vtbl->GetSize(panel, New(new CSize()));
        // The GetSize call sits inside the back string, which is built before Print runs, so it
        // also appears among the received calls.
        Print<Panels.IPanelInterop>("CPanelInterop", $"GetSize: CSize({size->cx}, {size->cy})");

        var tools = (CToolsManagerInterop*)Module1.CreateToolsManagerInterop();
        tools->Vtbl->SetSelectedTool(tools, 5);
        tools->Vtbl->SetCantSnapSelectionMsgState(tools, true);
        Print<ToolsManager.IToolsManagerInterop>("CToolsManagerInterop");

        var bottom = (CBottomPanelInterop*)Module1.CreateBottomPanelInterop();
        // Answers is keyed by member name and is set before the call it serves;
        // ShowEffectsOnboardingPopup is called only while Print's argument is built.
        Of<BottomPanel.IBottomPanelInterop>().Answers["ShowEffectsOnboardingPopup"] = true;
        bottom->Vtbl->ShowTrayOnboardingPopup(bottom);
        Print<BottomPanel.IBottomPanelInterop>("CBottomPanelInterop", $"ShowEffectsOnboardingPopup: {bottom->Vtbl->ShowEffectsOnboardingPopup(bottom)}");

        var zoom = (CZoomInterop*)Module1.CreateZoomInterop();
        // cl4 gets the 16-byte buffer holding 25, 50, 100 and 200, and cl8 and cil12 both get 4,
        // the number of values in it.
        zoom->Vtbl->SetZoomLevels(zoom, New(new CIntListContainer { cil4 = { cl4 = Buffer(25, 50, 100, 200), cl8 = 4 }, cil12 = 4 }));
        zoom->Vtbl->SetZoomSliderIndex(zoom, 2);
        Print<Zoom.IZoomInterop>("CZoomInterop", data: "zoom levels " + string.Join(", ", Arg<Zoom.IZoomInterop, Zoom.IntListContainer>("SetZoomLevels").Items));

        var video = (CVideoPlaybackInterop*)Module1.CreateVideoPlaybackInterop();
        video->Vtbl->SetScrubberMax(video, 12.5);
        video->Vtbl->SetCurrentVideoTime(video, 3.5, 84);
        // GetScrubberMax runs after SetScrubberMax(12.5), so the printout pairs the value sent
        // with the value returned.
        Print<VideoPlaybackControls.IVideoPlaybackInterop>("CVideoPlaybackInterop", $"GetScrubberMax: {video->Vtbl->GetScrubberMax(video)}");

        var share = (CEditorShareManagerInterop*)Module1.CreateEditorShareManagerInterop();
        // The managed answer sets three strings and IsImageOutput; IsVideoOutput keeps its
        // default, false.
        Of<EditorShareManager.IEditorShareManagerInterop>().Answers["ShowSelectProgramOutputDialog"] =
            new SnagitCommonDotNet.ProgramOutput.ProgramOutputSettings { DisplayName = "Paint", Executable = "paint.exe", Parameters = "%1", IsImageOutput = true };
        // The slot returns a native CProgramOutputSettings pointer built from that managed answer,
        // not the managed object itself.
        CProgramOutputSettings* output = share->Vtbl->ShowSelectProgramOutputDialog(share);
        // Each string is read by passing the address of its field to Module1.StringFromCString,
        // while the two flags are read straight from the struct.
        Print<EditorShareManager.IEditorShareManagerInterop>("CEditorShareManagerInterop", $"native settings {{{Module1.StringFromCString(&output->DisplayName)}, {Module1.StringFromCString(&output->Executable)}, {Module1.StringFromCString(&output->Parameters)}, image {output->IsImageOutput}, video {output->IsVideoOutput}}}");

        var crop = (CCropFloaty*)Module1.CreateCropFloaty();
        crop->Vtbl->Show(crop, true, 10, 20);
        Print<EditorDotNet.ICropFloaty>("CCropFloaty");

        var paint = (CPaintPropertiesInterop*)Module1.CreatePaintPropertiesInterop();
        paint->Vtbl->SetToolMode(paint, (ToolMode)2);
        paint->Vtbl->SetFontFamily(paint, Str("Arial"));
        paint->Vtbl->SetForegroundArgb(paint, 255, 200, 30, 30);
        Print<EditorDotNet.IPaintPropertiesInterop>("CPaintPropertiesInterop");

        var control = (CPaintControlPropertiesInterop*)Module1.CreatePaintControlPropertiesInterop();
        Of<EditorDotNet.IPaintControlPropertiesInterop>().Answers["CanCreateQuickstyle"] = true;
        // SetFontFamily on this class takes ATL.CString* where CPaintPropertiesInterop takes ck*,
        // so Str's result is cast.
        control->Vtbl->SetFontFamily(control, (ATL.CString*)Str("Verdana"));
        Print<EditorDotNet.IPaintControlPropertiesInterop>("CPaintControlPropertiesInterop", $"CanCreateQuickstyle: {control->Vtbl->CanCreateQuickstyle(control, (ToolMode)4)}");

        var text = (CTextFloaty*)Module1.CreateTextFloaty();
        Of<EditorDotNet.ITextFloaty>().Answers["Show"] = true;
        // A 100 by 50 rectangle: right minus left is 110 - 10 and bottom minus top is 70 - 20.
        text->Vtbl->SetFloatyPlacementRect(text, New(new CRect { left = 10, top = 20, right = 110, bottom = 70 }));
        Print<EditorDotNet.ITextFloaty>("CTextFloaty", $"Show: {text->Vtbl->Show(text, true)}");

        var menu = (CInteropContextMenu*)Module1.CreateInteropContextMenu();
        // cim8 holds a copy of the ck value Str produced, not its address; cim12 is 1 here and
        // stays 0 for paste.
        var copy = New(new CInteropMenuItem { cim4 = 7, cim8 = *Str("Copy"), cim12 = 1 });
        var paste = New(new CInteropMenuItem { cim4 = 8, cim8 = *Str("Paste") });
        // m_pData4 gets a buffer of the two item addresses, each stored at IntPtr width, with
        // m_nSize 2; the controller is a fresh default one whose address alone is passed.
        menu->Vtbl->Show(menu, New(new CInteropMenu { m_childrenmenuItems = { m_pData4 = Buffer((IntPtr)copy, (IntPtr)paste), m_nSize = 2 } }), New(new IContextMenuController()));
        var items = Arg<EditorDotNet.IInteropContextMenu, List<EditorDotNet.InteropMenuItem>>("Show");
        Print<EditorDotNet.IInteropContextMenu>("CInteropContextMenu", data: string.Join(", ", items.Select(i => $"{i.Id} {i.Header} (enabled {i.Enabled})")));

        var quick = (CQuickstylesPaintProperties*)Module1.CreateQuickstylesPaintProperties();
        quick->Vtbl->AddToQuickstyles(quick, (ToolMode)3);
        // AddToStampGroup takes ATL.CString*, so the ck* from Str is cast.
        quick->Vtbl->AddToStampGroup(quick, (ATL.CString*)Str("Arrows"));
        Print<EditorDotNet.IQuickstylesPaintProperties>("CQuickstylesPaintProperties");

        var gallery = (CInteropToolGalleryManager*)Module1.CreateInteropToolGalleryManager();
        gallery->Vtbl->AddStampCategory(gallery, Str("/stamps/arrows"));
        gallery->Vtbl->SaveQuickstyles(gallery);
        Print<EditorDotNet.IInteropToolGalleryManager>("CInteropToolGalleryManager");

        var theme = (CThemeManagerInterop*)Module1.CreateThemeManagerInterop();
        theme->Vtbl->ImportToolTheme(theme, Str("dark.theme"), true);
        Print<EditorDotNet.IThemeManagerInterop>("CThemeManagerInterop", $"IsCustomToolTheme: {theme->Vtbl->IsCustomToolTheme(theme)}");

        var tagging = (CTaggingInterop*)Module1.CreateTaggingInterop();
        // The buffer holds the two ck values themselves, copied out of Str's slots, not pointers
        // to them; cl8 and tl12 both get 2.
        tagging->Vtbl->UpdateTags(tagging, New(new CTagList { tl4 = { cl4 = Buffer(*Str("beach"), *Str("sunset")), cl8 = 2 }, tl12 = 2 }));
        Print<EditorDotNet.Tagging.ITaggingInterop>("CTaggingInterop", data: "tags " + string.Join(", ", Arg<EditorDotNet.Tagging.ITaggingInterop, EditorDotNet.Tagging.TagList>("UpdateTags").Tags));

        var newImage = (CNewImageDialog*)Module1.CreateNewImageDialog();
        // After the controller come six ints: 800, 600 and four times 255.
        newImage->Vtbl->Show(newImage, New(new INewImageController()), 800, 600, 255, 255, 255, 255);
        Print<EditorDotNet.NewImageDialog.INewImageDialog>("CNewImageDialog");

        var details = (CDetailsView*)Module1.CreateDetailsView();
        var detail = New(new CInteropDetailsItem { cidi4 = *Str("Size"), cidi8 = *Str("640 x 480") });
        // cidl4 is a ck value copied in, while cidl8 lists the single detail by address, with cl8
        // and cidl16 both 1.
        details->Vtbl->UpdateDetails(details, New(new CInteropDetailsList { cidl4 = *Str("Beach.png"), cidl8 = { cl4 = Buffer((IntPtr)detail), cl8 = 1 }, cidl16 = 1 }));
        var list = Arg<EditorDotNet.DetailsView.IDetailsView, EditorDotNet.DetailsView.InteropDetailsList>("UpdateDetails");
        Print<EditorDotNet.DetailsView.IDetailsView>("CDetailsView", data: $"{list.DocumentTitle}: " + string.Join(", ", list.Details.Select(d => $"{d.Header} = {d.Detail}")));

        var options = (CEditorOptionsInterop*)Module1.CreateEditorOptionsInterop();
        // Fields the initializer does not name stay 0, as in any new struct; eo68 is a nested list
        // of two ck values with count 2.
        options->Vtbl->SetEditorOptions(options, New(new CEditorOptions
        {
            eo8 = 1, eo24 = *Str("en-US"), eo28 = 8, eo36 = *Str("/data"), eo44 = *Str("phone"),
            eo68 = { cl4 = Buffer(*Str("en-US"), *Str("de-DE")), cl8 = 2 }, eo76 = 2,
        }));
        var o = Arg<EditorDotNet.Options.IEditorOptionsInterop, EditorDotNet.Options.EditorOptions>("SetEditorOptions");
        Print<EditorDotNet.Options.IEditorOptionsInterop>("CEditorOptionsInterop", data: $"KeepEditorOpen {o.KeepEditorOpen}, MaxRecentFiles {o.MaxRecentFiles}, DataStoreLocation {o.DataStoreLocation}, MobileServerName {o.MobileServerName}, SpellCheckLanguages {string.Join("/", o.SpellCheckLanguages)}");

        var side = (CSidePanelInterop*)Module1.CreateSidePanelInterop();
        // GetPanelOrientation is answered with PanelOrientation value 1 before it is called inside
        // Print's argument; it is the only call made on side.
        Of<EditorDotNet.SidePanel.ISidePanelInterop>().Answers["GetPanelOrientation"] = (PanelOrientation)1;
        Print<EditorDotNet.SidePanel.ISidePanelInterop>("CSidePanelInterop", $"GetPanelOrientation: {side->Vtbl->GetPanelOrientation(side)}");

        var commands = (CWindowCommandManagerInterop*)Module1.CreateWindowCommandManagerInterop();
        Of<EditorDotNet.Utils.IWindowCommandManagerInterop>().Answers["EditPasteEnabled"] = true;
        Print<EditorDotNet.Utils.IWindowCommandManagerInterop>("CWindowCommandManagerInterop", $"EditPasteEnabled: {commands->Vtbl->EditPasteEnabled(commands)}, OnEditCopy: {commands->Vtbl->OnEditCopy(commands)}");

        var state = (CEditorStateManagerInterop*)Module1.CreateEditorStateManagerInterop();
        state->Vtbl->SaveState(state);
        state->Vtbl->SetParentHandle(state, (void*)0x1234);
        state->Vtbl->SetCurrentView(state, (ViewType)2);
        state->Vtbl->SetIsMultiPage(state, true);
        state->Vtbl->SetSelectedFilePath(state, Str("/pics/Beach.png"));
        // The cast to EditorStateManagerStandIn gives access to the properties the setters above
        // filled.
        var esm = (EditorStateManagerStandIn)Of<EditorDotNet.Utils.IEditorStateManagerInterop>();
        Print<EditorDotNet.Utils.IEditorStateManagerInterop>("CEditorStateManagerInterop",
            $"GetParentHandle 0x{(ulong)state->Vtbl->GetParentHandle(state):x}, GetCurrentView {state->Vtbl->GetCurrentView(state)}, GetIsMultiPage {state->Vtbl->GetIsMultiPage(state)}",
            $"properties ParentHandle 0x{esm.ParentHandle.ToInt64():x}, CurrentView {esm.CurrentView}, IsMultiPage {esm.IsMultiPage}, SelectedFilePath {esm.SelectedFilePath}");

        var translation = (CTranslationInterop*)Module1.CreateTranslationInterop();
        translation->Vtbl->DisplayLanguageSelectionDialog(translation, Str("de-DE"));
        Print<EditorDotNet.Translation.ITranslationInterop>("CTranslationInterop");

        var editorMenu = (CEditorMenuInterop*)Module1.CreateEditorMenuInterop();
        var recent = New(new CInteropRecentFile { DocumentTitle = *Str("Beach.png"), FilePath = *Str("/pics/Beach.png") });
        // cn4 gets a one-entry buffer holding the record's address, and cn8 is 1.
        editorMenu->Vtbl->SetRecentFiles(editorMenu, New(new cn { cn4 = Buffer((IntPtr)recent), cn8 = 1 }));
        var files = Arg<EditorDotNet.TopPanel.IEditorMenuInterop, List<EditorDotNet.TopPanel.InteropRecentFile>>("SetRecentFiles");
        Print<EditorDotNet.TopPanel.IEditorMenuInterop>("CEditorMenuInterop", $"ShouldUpdateUndoStack: {editorMenu->Vtbl->ShouldUpdateUndoStack(editorMenu)}",
            "recent files " + string.Join(", ", files.Select(f => $"{f.DocumentTitle} at {f.FilePath}")));

        var top = (CTopPanelInterop*)Module1.CreateTopPanelInterop();
        top->Vtbl->SetLockToolsSize(top, true);
        top->Vtbl->DisableInProductNotifications(top);
        Print<EditorDotNet.TopPanel.ITopPanelInterop>("CTopPanelInterop", $"GetLockToolsSize: {top->Vtbl->GetLockToolsSize(top)}");

        var effects = (CEffectsInterop*)Module1.CreateEffectsInterop();
        effects->Vtbl->SetWatermarkFilePath(effects, Str("logo.png"));
        Print<EditorDotNet.Effects.IEffectsInterop>("CEffectsInterop");

        var progress = (CEditorProgressBar*)Module1.CreateEditorProgressBar();
        Of<EditorDotNet.EditorProgressBar.IEditorProgressBar>().Answers["UpdateProgressPercent"] = true;
        // Show receives a fresh controller, the ck* for "Saving" and true; the answer for
        // UpdateProgressPercent was set just before, and the call with 40 runs while Print's
        // argument is built.
        progress->Vtbl->Show(progress, New(new IEditorProgressBarController()), Str("Saving"), true);
        Print<EditorDotNet.EditorProgressBar.IEditorProgressBar>("CEditorProgressBar", $"UpdateProgressPercent: {progress->Vtbl->UpdateProgressPercent(progress, 40)}");

        var docSize = (CDocumentSizeInterop*)Module1.CreateDocumentSizeInterop();
        docSize->Vtbl->SetDocDimensions(docSize, 640, 480);
        // A SizeUnits value of 1, the int 300 and two bools, in the slot's order.
        docSize->Vtbl->UpdateSizeParameters(docSize, (SizeUnits)1, 300, true, false);
        Print<EditorDotNet.DocumentSize.IDocumentSizeInterop>("CDocumentSizeInterop");

        var delete = (CDeleteFileDialog*)Module1.CreateDeleteFileDialog();
        Of<EditorDotNet.DeleteFileDialog.IDeleteFileDialog>().Answers["ShowDeleteDialog"] = true;
        // ShowDeleteDialog(3, true, false) runs first and is answered true; DoNotPromptAgain runs
        // second and has no answer set.
        Print<EditorDotNet.DeleteFileDialog.IDeleteFileDialog>("CDeleteFileDialog", $"ShowDeleteDialog: {delete->Vtbl->ShowDeleteDialog(delete, 3, true, false)}, DoNotPromptAgain: {delete->Vtbl->DoNotPromptAgain(delete)}");

        var gif = (CCreateGifDialog*)Module1.CreateCreateGifDialog();
        // The slot's last two parameters are double, so 320 and 240 are converted implicitly to
        // 320.0 and 240.0.
        gif->Vtbl->Show(gif, New(new ICreateGifDialogController()), (GifOptimizeType)1, 15, true, false, true, 320, 240);
        Print<EditorDotNet.CreateGifDialog.ICreateGifDialog>("CCreateGifDialog");
    }
}
