// The record and list conversions of Module1.ListsAndConversions.cs, Module1.RecordConversions.cs and
// Module1.EffectConversionsAndLists.cs (ToManaged and ToNative), each called as the
// thunks call it or driven through the interop vtable, over native records built in the arena.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GeneratedClasses;
using ManagedStandIns;
using NUnit.Framework;
using SnagitCommonDotNet.EffectVms;
using TechSmith.DependencyInjection.Dependency;
using IEditorMenu = EditorDotNet.TopPanel.IEditorMenuInterop;
using IEffects = EditorDotNet.Effects.IEffectsInterop;
using InteropMenuItem = EditorDotNet.InteropMenuItem;
using InteropQuickEffect = EditorDotNet.Effects.InteropQuickEffect;
using InteropRecentFile = EditorDotNet.TopPanel.InteropRecentFile;
using Options = EditorDotNet.Options;
using UndoStackEntry = EditorDotNet.Utils.UndoStackEntry;

public unsafe class ConversionTests
{
    /// <summary>
    /// Runs before every test, ahead of the Create*Interop calls and of the Resolve that Last
    /// makes.
    /// </summary>
    [SetUp]
    public void Start() => Module1.InitializeDependencyInjection();

    /// <summary>
    /// Copies the value into a fresh block of sizeof(T) bytes and returns its address. Nothing here
    /// is freed, so every record built by a test stays readable for the whole test.
    /// </summary>
    static T* New<T>(T value) where T : unmanaged
    {
        var p = (T*)Module1.@new((uint)sizeof(T));
        *p = value;
        return p;
    }

    /// <summary>
    /// ClrToATLString writes the string into a local, which is returned by value so it can sit
    /// directly in a record initializer.
    /// </summary>
    static ATL.ck Str(string value)
    {
        ATL.ck s;
        Module1.ClrToATLString(&s, value);
        return s;
    }

    /// <summary>A list's element buffers, in the arena: native-width pointers (none: 0), 4-byte CStrings.</summary>
    static uint Ptrs(params void*[] items)
    {
        // With no items the address stays 0, matching a default list record, instead of asking for
        // a zero-byte block.
        var p = items.Length == 0 ? null : (void**)Module1.@new((uint)(items.Length * sizeof(void*)));
        // Null entries are copied as they are, so lists with gaps can be built to check that a
        // conversion keeps them.
        for (int i = 0; i < items.Length; i++)
            p[i] = items[i];
        // Returned as a uint because the list records store their data address in a 4-byte field.
        return (uint)p;
    }

    static uint Strs(params string[] values)
    {
        // Each CString takes 4 bytes, so three strings get a 12-byte block; each is filled in
        // place rather than copied afterwards.
        var p = (ATL.ck*)Module1.@new((uint)(values.Length * 4));
        for (int i = 0; i < values.Length; i++)
            Module1.ClrToATLString(p + i, values[i]);
        return (uint)p;
    }

    /// <summary>The arguments of the last call to member that the stand-in registered for I received.</summary>
    static object[] Last<I>(string member) => ((StandIn)(object)DependencyContainer.Resolve<I>()).Last[member];

    /// <summary>
    /// Builds a menu item whose children list holds the given pointers with their count; with no
    /// children the list is address 0 and count 0.
    /// </summary>
    static CInteropMenuItem* Item(int id, string header, byte enabled, byte check, params void*[] children) =>
        New(new CInteropMenuItem { cim4 = id, cim8 = Str(header), cim12 = enabled, cim13 = check, cim16 = { cm4 = Ptrs(children), cm8 = children.Length } });

    /// <summary>
    /// Undo entry with a name and a children list built the same way as Item's.
    /// </summary>
    static CUndoStackEntry* Entry(string name, params void*[] children) =>
        New(new CUndoStackEntry { Name = Str(name), Children = { m_pData4 = Ptrs(children), m_nSize = children.Length } });

    /// <summary>
    /// Renders an entry and its children recursively, null as "null"; for example Entry("Crop",
    /// Entry("Crop left")) gives "Crop(Crop left())".
    /// </summary>
    static string Tree(UndoStackEntry e) => e == null ? "null" : e.Name + "(" + string.Join(",", e.Children.Select(Tree)) + ")";

    /// <summary>
    /// Same shape for menu items, with id, header and both flags before the children, so one string
    /// checks every field at every depth.
    /// </summary>
    static string Tree(InteropMenuItem m) =>
        m == null ? "null" : $"{m.Id} {m.Header} {m.Enabled} {m.Checked}(" + string.Join(",", m.Children.Select(Tree)) + ")";

    // ---- Editor data (ListsAndConversions, RecordConversions) ----

    [Test]
    public void MenuItemKeepsNestedChildrenAndNullChild()
    {
        // The nested item has enabled 0 and check 1, the opposite of its parent, so swapped flag
        // bytes show.
        var export = Item(102, "Export", 0, 1, Item(103, "PNG", 1, 1));
        // The null in the middle checks that a null child stays in its slot rather than being
        // dropped or shifting its neighbours.
        InteropMenuItem got = Module1.ToManaged(Item(101, "File", 1, 0, export, null, Item(104, "Close", 1, 0)));
        Assert.AreEqual("101 File True False(102 Export False True(103 PNG True True()),null,104 Close True False())", Tree(got));
    }

    [Test]
    public void TagListKeepsEveryTagInOrder()
    {
        // A tag list with address and count 3; the order of the result must match the order in
        // memory.
        var got = Module1.ToManaged(New(new CTagList { tl4 = { cl4 = Strs("harbour", "sunset", "2024"), cl8 = 3 } }));
        CollectionAssert.AreEqual(new[] { "harbour", "sunset", "2024" }, got.Tags);
    }

    [Test]
    public void DetailsListKeepsTitleItemsAndNullItem()
    {
        var size = New(new CInteropDetailsItem { cidi4 = Str("Size"), cidi8 = Str("640 x 480") });
        var date = New(new CInteropDetailsItem { cidi4 = Str("Created"), cidi8 = Str("2024-05-01") });
        // The null item between the two checks that the details list keeps nulls in place.
        var got = Module1.ToManaged(New(new CInteropDetailsList { cidl4 = Str("Report.png"), cidl8 = { cl4 = Ptrs(size, null, date), cl8 = 3 } }));
        Assert.AreEqual("Report.png", got.DocumentTitle);
        CollectionAssert.AreEqual(new[] { "Size=640 x 480", null, "Created=2024-05-01" }, got.Details.Select(d => d == null ? null : d.Header + "=" + d.Detail));
    }

    [Test]
    public void EditorOptionsFieldsEachLandInTheirOwnProperty()
    {
        // Every field gets its own value, so a field read from a neighbour's offset shows up as a
        // mismatch.
        var o = new CEditorOptions
        {
            eo4 = 3, eo12 = 5, eo24 = Str("en-GB"), eo28 = 12, eo36 = Str("/data/store"), eo44 = Str("phone-7"),
            eo52 = 201, eo56 = 202, eo60 = 203, eo64 = 7, eo68 = { cl4 = Strs("nl-NL", "de-DE", "fr-FR"), cl8 = 3 },
        };
        var got = Module1.ToManaged(New(o));
        Assert.AreEqual(((Options.ThumbnailSize)3, (Options.EditorTheme)5, (Options.MobileServerStatus)7), (got.TrayThumbnailSize, got.Theme, got.MobileServerStatus));
        Assert.AreEqual((12, 201, 202, 203), (got.MaxRecentFiles, got.EditorBackgroundR, got.EditorBackgroundG, got.EditorBackgroundB));
        Assert.AreEqual(("en-GB", "/data/store", "phone-7"), (got.SpellCheckLanguage, got.DataStoreLocation, got.MobileServerName));
        CollectionAssert.AreEqual(new[] { "nl-NL", "de-DE", "fr-FR" }, got.SpellCheckLanguages);

        // Each native flag byte alone turns on exactly its own property, and the flags cover them all.
        var flags = typeof(Options.EditorOptions).GetProperties().Where(p => p.PropertyType == typeof(bool)).ToList();
        // With every flag byte still 0, no bool property may come out true; this is the baseline
        // for the loop below.
        CollectionAssert.IsEmpty(flags.Where(p => (bool)p.GetValue(got)));
        // Byte offset within CEditorOptions, paired with the one property that byte alone must
        // turn on.
        var table = new[]
        {
            (8, "KeepEditorOpen"), (9, "EscapeClosesEditor"), (16, "EnableOnboarding"), (17, "EnableInProductNotifications"),
            (18, "PasteAsHTML"), (19, "EmbedImagesInEmail"), (20, "PreventClipboardTransparency"), (21, "EnableSpellCheck"),
            (32, "ClearTrayOnEditorClose"), (33, "AutosaveImages"), (34, "AutosaveVideos"), (35, "PromptForDelete"),
            (40, "FlattenPastedImages"), (41, "AllowMobileServer"), (42, "KeepImageDimensions"), (48, "TrackerbirdOptedIn"),
            (88, "EnableQuickstylePopup"), (89, "AutoExpandCanvas"), (90, "DeleteCroppedContent"), (91, "EnableOneClick"), (92, "DisplayToolBarLabels"),
        };
        foreach (var (offset, name) in table)
        {
            // A struct copy, so each pass sets exactly one flag byte on top of the baseline and
            // leaves o untouched.
            var one = o;
            ((byte*)&one)[offset] = 1;
            var on = Module1.ToManaged(New(one));
            // Exactly one true property is expected, named for that offset; the message names the
            // offset that failed.
            CollectionAssert.AreEqual(new[] { name }, flags.Where(p => (bool)p.GetValue(on)).Select(p => p.Name), "flag at " + offset);
        }
        // Ties the table to the class, so a bool property added to EditorOptions without a table
        // row fails here.
        CollectionAssert.AreEquivalent(flags.Select(p => p.Name), table.Select(t => t.Item2));
    }

    [Test]
    public void EditorMenuGetsRecentFilesInOrder()
    {
        var p = (CEditorMenuInterop*)Module1.CreateEditorMenuInterop();
        var plan = New(new CInteropRecentFile { DocumentTitle = Str("Plan"), FilePath = Str("/docs/plan.png") });
        var logo = New(new CInteropRecentFile { DocumentTitle = Str("Logo"), FilePath = Str("/art/logo.png") });
        // The list record holds the element address at cn4 and the count at cn8.
        p->Vtbl->SetRecentFiles(p, New(new cn { cn4 = Ptrs(plan, logo), cn8 = 2 }));
        var got = (List<InteropRecentFile>)Last<IEditorMenu>("SetRecentFiles")[0];
        CollectionAssert.AreEqual(new[] { "Plan", "/docs/plan.png", "Logo", "/art/logo.png" }, got.SelectMany(f => new[] { f.DocumentTitle, f.FilePath }));
    }

    [Test]
    public void EditorMenuGetsNestedUndoStack()
    {
        var p = (CEditorMenuInterop*)Module1.CreateEditorMenuInterop();
        // A three-level tree with a null in the middle of one children list; the 3 passed
        // alongside must come through unchanged.
        var group = Entry("Group", Entry("Crop", Entry("Crop left")), null, Entry("Blur"));
        p->Vtbl->UpdateUndoStack(p, New(new co { co4 = Ptrs(group, Entry("Arrow")), co8 = 2 }), 3);
        object[] got = Last<IEditorMenu>("UpdateUndoStack");
        CollectionAssert.AreEqual(new[] { "Group(Crop(Crop left()),null,Blur())", "Arrow()" }, ((List<UndoStackEntry>)got[0]).Select(Tree));
        Assert.AreEqual(3, got[1]);
    }

    [Test]
    public void ZoomLevelsCrossBothWays()
    {
        // Three 4-byte ints, 12 bytes.
        var levels = (int*)Module1.@new(12);
        levels[0] = 25; levels[1] = 100; levels[2] = 400;
        var p = (CZoomInterop*)Module1.CreateZoomInterop();
        p->Vtbl->SetZoomLevels(p, New(new CIntListContainer { cil4 = { cl4 = (uint)levels, cl8 = 3 } }));
        CollectionAssert.AreEqual(new[] { 25, 100, 400 }, ((Zoom.IntListContainer)Last<Zoom.IZoomInterop>("SetZoomLevels")[0]).Items);

        // The other direction: ToNative must fill both the data address in cil4 and the count,
        // which the test reads from cil12.
        CIntListContainer* back = Module1.ToNative(new Zoom.IntListContainer { Items = new List<int> { 33, 66, 150 } });
        var data = (int*)back->cil4.cl4;
        Assert.AreEqual((3, 33, 66, 150), (back->cil12, data[0], data[1], data[2]));
    }

    [Test]
    public void TopPanelGetsNotificationsConfig()
    {
        var p = (CTopPanelInterop*)Module1.CreateTopPanelInterop();
        // Each string differs from the others and the poll period is a number, so any two fields
        // read from each other's slots would fail.
        p->Vtbl->EnableInProductNotifications(p, New(new CInProductNotificationsConfig
        {
            NotificationCachePath = Str("/n"), DefaultAvatarPath = Str("a.png"), CachedAvatarPath = Str("/n/a.png"), TempCachedAvatarPath = Str("/t/a.png"),
            AssetUrl = Str("https://x/n"), AssetCollectionName = Str("spring"), PollPeriodMins = 45, DefaultHandle = Str("@team"), DefaultDisplayName = Str("Team"),
        }));
        var got = (InProductNotifications.InProductNotificationsConfig)Last<EditorDotNet.TopPanel.ITopPanelInterop>("EnableInProductNotifications")[0];
        Assert.AreEqual(new object[] { "/n", "a.png", "/n/a.png", "/t/a.png", "https://x/n", "spring", 45, "@team", "Team" },
            new object[] { got.NotificationCachePath, got.DefaultAvatarPath, got.CachedAvatarPath, got.TempCachedAvatarPath, got.AssetUrl, got.AssetCollectionName, got.PollPeriodMins, got.DefaultHandle, got.DefaultDisplayName });
    }

    [Test]
    public void ProgramOutputSettingsCrossBothWays()
    {
        // One flag at a time, so a flag read from or written to its neighbour's byte shows.
        for (int flag = 0; flag < 3; flag++)
        {
            // Rebuilt on every pass, so only the one flag set below is on. The three flag bytes
            // are taken to be adjacent with IsImageOutput first, so indexing from its address
            // reaches the flag-th one.
            var native = new CProgramOutputSettings { Executable = Str("/usr/bin/paint"), DisplayName = Str("Paint"), Parameters = Str("--open %1") };
            (&native.IsImageOutput)[flag] = 1;
            var want = new[] { flag == 0, flag == 1, flag == 2 };
            // Checks the strings and that only the matching managed flag is true.
            var got = Module1.ToManaged(New(native));
            Assert.AreEqual(("/usr/bin/paint", "Paint", "--open %1"), (got.Executable, got.DisplayName, got.Parameters));
            Assert.AreEqual(want, new[] { got.IsImageOutput, got.IsVideoOutput, got.IsAnimatedGIFOutput });

            // Converts back and reads the strings out of the new record, so this is a full round
            // trip for each single flag.
            CProgramOutputSettings* back = Module1.ToNative(got);
            Assert.AreEqual(("/usr/bin/paint", "Paint", "--open %1"), (Module1.StringFromCString(&back->Executable), Module1.StringFromCString(&back->DisplayName), Module1.StringFromCString(&back->Parameters)));
            Assert.AreEqual(want, new[] { back->IsImageOutput != 0, back->IsVideoOutput != 0, back->IsAnimatedGIFOutput != 0 });
        }
    }

    [Test]
    public void AccessoryViewModelKeepsMenuAndFields()
    {
        // Entries differ in id, label, separator flag and accessory id, so fields taken from the
        // wrong entry show.
        var open = New(new CAccessoryMenuItem { Id = 31, Label = Str("Open"), AccessoryId = Str("acc.open") });
        var line = New(new CAccessoryMenuItem { Id = 32, Label = Str("-"), IsSeparator = 1, AccessoryId = Str("acc.line") });
        // HasOptions is left 0 and must come out false, while HasMenu is 1.
        var got = Module1.ToManaged(New(new CAccessoryVm
        {
            Menu = { m_pData4 = Ptrs(open, null, line), m_nSize = 3 }, HasMenu = 1, IconHandle = 0x5150,
            Title = Str("Cloud"), Description = Str("Send to the cloud"), Id = Str("acc.cloud"), ShareTypes = 6,
        }));
        Assert.AreEqual((true, false, (IntPtr)0x5150, "Cloud", "Send to the cloud", "acc.cloud", (AccessoryManager.DocumentShareType)6),
            (got.HasMenu, got.HasOptions, got.IconHandle, got.Title, got.Description, got.Id, got.ShareTypes));
        CollectionAssert.AreEqual(new[] { "31 Open False acc.open", null, "32 - True acc.line" },
            got.Menu.Select(m => m == null ? null : $"{m.Id} {m.Label} {m.IsSeparator} {m.AccessoryId}"));
    }

    [Test]
    public void TranslationDataKeepsStringsAndCallouts()
    {
        // Each callout's strings are derived from its id, so a field mix-up within a callout or
        // between callouts fails.
        CCalloutTranslationData* Callout(string g) =>
            New(new CCalloutTranslationData { Guid = Str(g), Source = Str(g + ".src"), Target = Str(g + ".tgt"), TargetWithInlineElements = Str(g + ".inline") });
        var got = Module1.ToManaged(New(new CTranslationData
        {
            ProjectName = Str("Manual"), SourceLanguage = Str("en"), TargetLanguage = Str("ja"), DataType = Str("callouts"),
            OriginalFilePath = Str("/docs/manual.xlf"), CalloutTranslationData = { m_pData4 = Ptrs(Callout("g1"), Callout("g2")), m_nSize = 2 },
        }));
        Assert.AreEqual(("Manual", "en", "ja", "callouts", "/docs/manual.xlf"), (got.ProjectName, got.SourceLanguage, got.TargetLanguage, got.DataType, got.OriginalFilePath));
        CollectionAssert.AreEqual(new[] { "g1", "g1.src", "g1.tgt", "g1.inline", "g2", "g2.src", "g2.tgt", "g2.inline" },
            got.CalloutTranslationData.SelectMany(c => new[] { c.Guid, c.Source, c.Target, c.TargetWithInlineElements }));
    }

    [Test]
    public void EmptyNativeListsArriveAsEmptyLists()
    {
        // Default list records, with address 0 and count 0, are passed through each entry point
        // that takes a list.
        var menu = (CEditorMenuInterop*)Module1.CreateEditorMenuInterop();
        menu->Vtbl->SetRecentFiles(menu, New(new cn()));
        menu->Vtbl->UpdateUndoStack(menu, New(new co()), 0);
        var effects = (CEffectsInterop*)Module1.CreateEffectsInterop();
        effects->Vtbl->LoadQuickEffectsGallery(effects, New(new cq()));
        effects->Vtbl->SetColorReplacementProps(effects, New(new CEffectSettingsColorReplacement()));
        var zoom = (CZoomInterop*)Module1.CreateZoomInterop();
        zoom->Vtbl->SetZoomLevels(zoom, New(new CIntListContainer()));

        CollectionAssert.IsEmpty((IEnumerable)Last<IEditorMenu>("SetRecentFiles")[0]);
        CollectionAssert.IsEmpty((IEnumerable)Last<IEditorMenu>("UpdateUndoStack")[0]);
        CollectionAssert.IsEmpty((IEnumerable)Last<IEffects>("LoadQuickEffectsGallery")[0]);
        CollectionAssert.IsEmpty(((EffectSettingsColorReplacement)Last<IEffects>("SetColorReplacementProps")[0]).ColorReplacements);
        CollectionAssert.IsEmpty(((Zoom.IntListContainer)Last<Zoom.IZoomInterop>("SetZoomLevels")[0]).Items);
        CollectionAssert.IsEmpty(Module1.ToManaged(New(new CTagList())).Tags);
        CollectionAssert.IsEmpty(Module1.ToManaged(Entry("Solo")).Children);
    }

    // ---- Effect settings (RecordConversions, EffectConversionsAndLists, Records) ----

    /// <summary>Makes an object with a different value in every field and lists of three (objects: a null in the middle); of the flags only the hot-th is set.</summary>
    sealed class Filler
    {
        /// <summary>
        /// Raised before every value made, so the first value is 11 and no two fields share a
        /// number.
        /// </summary>
        int next = 10;
        /// <summary>
        /// Index of the one bool that comes out true; -1 leaves every bool false.
        /// </summary>
        readonly int hot;
        /// <summary>
        /// Counts the bools made so far, which tells the caller how many runs cover every flag.
        /// </summary>
        public int Flags;
        public Filler(int hot) => this.hot = hot;

        public object Make(Type t)
        {
            // Taken for every type, including bools and lists, so the numbering keeps advancing
            // across all fields.
            int n = ++next;
            // The hot-th bool made, counted from 0, is true; with hot 2, only the third bool is
            // true.
            if (t == typeof(bool)) return Flags++ == hot;
            if (t == typeof(int)) return n;
            if (t == typeof(double)) return n + 0.5;
            if (t == typeof(byte)) return (byte)n;
            if (t == typeof(string)) return "s" + n;
            if (t.IsEnum) return Enum.ToObject(t, n);
            // Every other type is built with its parameterless constructor and then filled in.
            object o = Activator.CreateInstance(t);
            // Lists get three items: value types get three values, and reference types get a null
            // in the middle, which is never made.
            if (o is IList list)
            {
                // A list's element type is its first generic argument.
                Type e = t.GetGenericArguments()[0];
                foreach (object item in new[] { Make(e), e.IsValueType ? Make(e) : null, Make(e) })
                    list.Add(item);
            }
            else
                foreach (var p in t.GetProperties())
                    p.SetValue(o, Make(p.PropertyType));
            return o;
        }
    }

    /// <summary>What ToManaged does not read back by design; checked on the native record instead.</summary>
    static readonly string[] NotReadBack = { "EffectType", "SizeMaximum", "PerspectiveMinimum", "PerspectiveMaximum" };

    /// <summary>Compares two managed objects field by field, down through nested objects and lists.</summary>
    static void Same(object want, object got, string path)
    {
        // Leaves are compared directly: null, strings, primitives including double, and enums.
        if (want == null || got == null || want is string || want.GetType().IsPrimitive || want.GetType().IsEnum)
        {
            Assert.AreEqual(want, got, path);
            return;
        }
        // Lists are compared by count first, then element by element, and the path names the index
        // that differs, such as ".Menu[1]".
        if (want is IEnumerable list)
        {
            var w = list.Cast<object>().ToList();
            var g = ((IEnumerable)got).Cast<object>().ToList();
            Assert.AreEqual(w.Count, g.Count, path + ".Count");
            for (int i = 0; i < w.Count; i++)
                Same(w[i], g[i], path + "[" + i + "]");
            return;
        }
        // The runtime type must match, so a result built as the base record type fails even when
        // the shared fields agree.
        Assert.AreEqual(want.GetType(), got.GetType(), path);
        // Properties listed in NotReadBack are skipped here and checked on the native record
        // instead.
        foreach (var p in want.GetType().GetProperties().Where(p => !NotReadBack.Contains(p.Name)))
            Same(p.GetValue(want), p.GetValue(got), path + "." + p.Name);
    }

    static readonly Type[] EffectTypes =
    {
        typeof(EffectSettingsImageResolution), typeof(EffectSettingsPageCurl), typeof(EffectSettingsPerspectiveShear),
        typeof(EffectSettingsSpotlightMagnify), typeof(EffectSettingsBorder), typeof(EffectSettingsCaption), typeof(EffectSettingsColorAdjustment),
        typeof(EffectSettingsColorReplacement), typeof(EffectSettingsEdge), typeof(EffectSettingsFilter), typeof(EffectSettingsRotation),
        typeof(EffectSettingsScale), typeof(EffectSettingsShadow), typeof(EffectSettingsTrim), typeof(EffectSettingsWatermark),
    };

    /// <summary>
    /// Picks the static non-public Module1 method with that name whose only parameter is exactly
    /// that type, which chooses among the ToNative and ToManaged overloads.
    /// </summary>
    static MethodInfo Overload(string name, Type parameter) =>
        typeof(Module1).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic, null, new[] { parameter }, null);

    /// <summary>The ToNative for the managed type, and the ToManaged for the record type that ToNative returns.</summary>
    static IntPtr ToNative(EffectSettings s) => (IntPtr)Pointer.Unbox(Overload("ToNative", s.GetType()).Invoke(null, new object[] { s }));

    static EffectSettings ToManaged(IntPtr native, Type type)
    {
        // The record pointer type returned by the type-specific ToNative decides which ToManaged
        // overload reads it.
        Type record = Overload("ToNative", type).ReturnType;
        return (EffectSettings)Overload("ToManaged", record).Invoke(null, new object[] { native });
    }

    [Test]
    public void EachEffectSettingsTypeRoundTripsThroughItsRecord()
    {
        // Once with no flag set, then once per flag with only that one set, so that swapped flags show.
        foreach (Type type in EffectTypes)
        {
            // flags starts at 0 and is set after the first Make, so with 3 bools the runs are hot
            // -1, 0, 1 and 2.
            for (int hot = -1, flags = 0; hot < flags; hot++)
            {
                var filler = new Filler(hot);
                var source = (EffectSettings)filler.Make(type);
                flags = filler.Flags;
                // The caption's outline color is set to null before conversion, so the round trip
                // is checked with it null.
                if (source is EffectSettingsCaption caption)
                    caption.ImageCaption.OutlineColor = null;
                IntPtr native = ToNative(source);
                // EffectType is skipped by Same, so it is checked here on the native base record.
                Assert.AreEqual((int)source.EffectType, ((CEffectSettings*)native)->EffectType, type.Name);
                // The path carries the hot index, so a failure names the flag run that broke.
                Same(source, ToManaged(native, type), type.Name + "#" + hot);
            }
        }

        // SizeMaximum and the perspective bounds are not read back by ToManaged, so they are
        // compared on the native records.
        var edge = (EffectSettingsEdge)new Filler(0).Make(typeof(EffectSettingsEdge));
        Assert.AreEqual(edge.SizeMaximum, Module1.ToNative(edge)->SizeMaximum);
        var shear = (EffectSettingsPerspectiveShear)new Filler(0).Make(typeof(EffectSettingsPerspectiveShear));
        CEffectSettingsPerspectiveShear* nativeShear = Module1.ToNative(shear);
        Assert.AreEqual((shear.PerspectiveMinimum, shear.PerspectiveMaximum), (nativeShear->PerspectiveMinimum, nativeShear->PerspectiveMaximum));
    }

    [Test]
    public void BaseTypedDdbBuildsTheRecordOfTheRuntimeType()
    {
        foreach (Type type in EffectTypes)
        {
            var source = (EffectSettings)new Filler(0).Make(type);
            // The static type is EffectSettings, so this calls the base-typed overload, which has
            // to build the record of the runtime type.
            CEffectSettings* native = Module1.ToNative(source);
            Assert.AreEqual((int)source.EffectType, native->EffectType, type.Name);
            // Reads back through the type-specific ToManaged; Same then requires the same runtime
            // type and values.
            Same(source, ToManaged((IntPtr)native, type), type.Name);
        }
    }

    /// <summary>
    /// A settings type with none of the effect types' records, to reach the base-record case.
    /// </summary>
    class OtherEffect : EffectSettings
    {
        public int Strength { get; set; }
    }

    [Test]
    public void UnmatchedEffectTypeGetsTheBaseRecord()
    {
        // The base record must still carry the EffectType value given.
        CEffectSettings* native = Module1.ToNative(new OtherEffect { EffectType = (EffectType)77, Strength = 9 });
        Assert.AreEqual(77, native->EffectType);
    }

    [Test]
    public void QuickEffectsGalleryArrivesWithNestedSettings()
    {
        // One filler for all three settings, so their values come from one sequence and only the
        // first bool made, in the edge settings, is true.
        var filler = new Filler(0);
        var edge = (EffectSettingsEdge)filler.Make(typeof(EffectSettingsEdge));
        var shadow = (EffectSettingsShadow)filler.Make(typeof(EffectSettingsShadow));
        var curl = (EffectSettingsPageCurl)filler.Make(typeof(EffectSettingsPageCurl));
        // The nested settings are native records built by ToNative; the quick effect stores their
        // addresses.
        var torn = New(new CInteropQuickEffect
        {
            Id = Str("qe.torn"), HBitmap = 0x7001, ShearX = 0.125, ShearY = 0.25, PerspectiveX = 0.5, PerspectiveY = 0.75,
            EdgeEffectsProps = Module1.ToNative(edge), ShadowEffectsProps = Module1.ToNative(shadow), PageCurlEffectProps = Module1.ToNative(curl),
        });
        // Nested settings left at 0 must come out null.
        var plain = New(new CInteropQuickEffect { Id = Str("qe.plain"), HBitmap = 0x7002 });
        var p = (CEffectsInterop*)Module1.CreateEffectsInterop();
        // A null between the two entries must stay in its slot.
        p->Vtbl->LoadQuickEffectsGallery(p, New(new cq { cq4 = Ptrs(torn, null, plain), cq8 = 3 }));

        var got = (List<InteropQuickEffect>)Last<IEffects>("LoadQuickEffectsGallery")[0];
        Assert.AreEqual((3, "qe.torn", (IntPtr)0x7001, 0.125, 0.25, 0.5, 0.75), (got.Count, got[0].Id, got[0].HBitmap, got[0].ShearX, got[0].ShearY, got[0].PerspectiveX, got[0].PerspectiveY));
        Same(edge, got[0].EdgeEffectsProps, "Edge");
        Same(shadow, got[0].ShadowEffectsProps, "Shadow");
        Same(curl, got[0].PageCurlEffectProps, "PageCurl");
        Assert.IsNull(got[1]);
        Assert.AreEqual(("qe.plain", (IntPtr)0x7002), (got[2].Id, got[2].HBitmap));
        Assert.IsTrue(got[2].EdgeEffectsProps == null && got[2].ShadowEffectsProps == null && got[2].PageCurlEffectProps == null);
    }

    // ---- Bounds checks ----

    [Test]
    public void IndexOutsideAListRaisesInvalidArgException()
    {
        // The conversions' own checks read the very size field their loops stop at, so the checks that
        // can fire are the accessors' (ddl serves ToManaged of the edge) and the menu list's operator[] (Show).
        byte* list = (byte*)Module1.@new(20);
        // Two 8-byte slots; the list record keeps the data address at offset 4 and the count 2 at
        // offset 8.
        byte* data = (byte*)Module1.@new(16);
        *(uint*)(list + 4) = (uint)data;
        *(int*)(list + 8) = 2;
        ((long*)data)[1] = 0x4321;
        // Stride is the element size each accessor steps by; 0 marks the menu list's operator[],
        // which returns the stored element rather than its address, hence the value in slot 1.
        var accessors = new (string Name, int Stride, Func<IntPtr, int, IntPtr> At)[]
        {
            ("dbt", 8, (l, i) => (IntPtr)Module1.dbt((cm*)l, i)),
            ("dbv", 8, (l, i) => (IntPtr)Module1.dbv((co*)l, i)),
            ("dca", 8, (l, i) => (IntPtr)Module1.dca((cq*)l, i)),
            ("dce", 8, (l, i) => (IntPtr)Module1.dce((cl*)l, i)),
            ("dcg", 8, (l, i) => (IntPtr)Module1.dcg((cn*)l, i)),
            ("ddl", 4, (l, i) => (IntPtr)Module1.ddl((CDirectionsList*)l, i)),
            ("ddo", 4, (l, i) => (IntPtr)Module1.ddo((CIntList*)l, i)),
            ("dds", 4, (l, i) => (IntPtr)Module1.dds((CKeywordsList*)l, i)),
            ("operator[]", 0, (l, i) => (IntPtr)(*(CInteropMenuItemList*)l)[i]),
        };
        foreach (var a in accessors)
        {
            var l = (IntPtr)list;
            // Index 1 is in range: with stride 8 the accessor returns data+8, and operator[]
            // returns the stored element.
            Assert.AreEqual(a.Stride == 0 ? (IntPtr)0x4321 : (IntPtr)(data + a.Stride), a.At(l, 1), a.Name);
            // Index 2 equals the count and -1 is below zero; both must throw CInvalidArgException.
            Assert.Throws<CInvalidArgException>(() => a.At(l, 2), a.Name);
            Assert.Throws<CInvalidArgException>(() => a.At(l, -1), a.Name);
        }
    }
}
