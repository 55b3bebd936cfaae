// The interop classes that Create* (Module1.CreateAndRegister.cs) builds, their native interfaces and vtables, and the
// native controller interfaces the host implements.
//
// An interop object C* is its interface part I* (the 4-byte arena address of its vtable) at offset 0 and
// the gcroot of its managed component at offset 4. Its vtable, built once in the arena, holds the class's
// thunks (the Module1 functions whose first parameter is the class), each slot named for its method and
// typed as its thunk, so the host calls a method by name on the object, as C++ does:
//     var p = (CPanelInterop*)Module1.CreatePanelInterop();
//     p->Vtbl->SetSize(p, &size);
// Where interfaces share members, the shared slots come first, in the order of the interface they come
// from. Slots are kept as void* behind typed properties, because Mono fails on function pointer fields.
using System.Runtime.InteropServices;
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
using ATL;

namespace GeneratedClasses
{
    /// <summary>
    /// Vtbl widens vfptr through uint, so a stored address with its top bit set becomes an address
    /// below 4 GB instead of a negative, sign-extended value.
    /// </summary>
    public unsafe struct IPanelInterop { public int vfptr; public IPanelInteropVtbl* Vtbl => (IPanelInteropVtbl*)(uint)vfptr; }

    /// <summary>
    /// Size = 8 is exactly the two 4-byte parts: the interface part at offset 0 and the gcroot at
    /// offset 4.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public unsafe struct CPanelInterop
    {
        /// <summary>
        /// Base must stay at offset 0, so the object's address is also its interface address and
        /// its first 4 bytes are the vtable address.
        /// </summary>
        [FieldOffset(0)] public IPanelInterop Base;
        /// <summary>
        /// msclr.eb, used as a Root by no other class here.
        /// </summary>
        [FieldOffset(4)] public msclr.eb Root;
        /// <summary>
        /// Reads Base.Vtbl afresh on each access, so host code writes p-&gt;Vtbl-&gt;X(p, ...)
        /// without naming Base.
        /// </summary>
        public IPanelInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CPanelInterop: Panel*.</summary>
    public unsafe struct IPanelInteropVtbl
    {
        /// <summary>
        /// Slot N sits at N * sizeof(void*) bytes into the table, so GetPanelOrientation is at 0
        /// and GetSize at 8 bytes on 32-bit or 16 on 64-bit; reordering fields changes every later
        /// offset.
        /// </summary>
        void* s0; public delegate*<CPanelInterop*, PanelOrientation> GetPanelOrientation { get => (delegate*<CPanelInterop*, PanelOrientation>)s0; set => s0 = value; }
        /// <summary>
        /// The size arrives by address, not by value.
        /// </summary>
        void* s1; public delegate*<CPanelInterop*, CSize*, void> SetSize { get => (delegate*<CPanelInterop*, CSize*, void>)s1; set => s1 = value; }
        /// <summary>
        /// Takes a CSize* and also returns one; the host passes a fresh CSize and reads the result
        /// through the returned pointer.
        /// </summary>
        void* s2; public delegate*<CPanelInterop*, CSize*, CSize*> GetSize { get => (delegate*<CPanelInterop*, CSize*, CSize*>)s2; set => s2 = value; }
        /// <summary>
        /// The container handle crosses as an untyped pointer.
        /// </summary>
        void* s3; public delegate*<CPanelInterop*, void*, void> CreatePanelContainer { get => (delegate*<CPanelInterop*, void*, void>)s3; set => s3 = value; }
        /// <summary>
        /// Receives the host controller's address; the controller types at the end of this file
        /// carry only a vfptr.
        /// </summary>
        void* s4; public delegate*<CPanelInterop*, IPanelController*, void> SetPanelController { get => (delegate*<CPanelInterop*, IPanelController*, void>)s4; set => s4 = value; }
        /// <summary>
        /// TranslateAccel, TranslateChar and OnMnemonic share one signature: a pointer, an int, two
        /// pointers and three ints after the object, returning bool.
        /// </summary>
        void* s5; public delegate*<CPanelInterop*, void*, int, void*, void*, int, int, int, bool> TranslateAccel { get => (delegate*<CPanelInterop*, void*, int, void*, void*, int, int, int, bool>)s5; set => s5 = value; }
        void* s6; public delegate*<CPanelInterop*, void*, int, void*, void*, int, int, int, bool> TranslateChar { get => (delegate*<CPanelInterop*, void*, int, void*, void*, int, int, int, bool>)s6; set => s6 = value; }
        void* s7; public delegate*<CPanelInterop*, void*, int, void*, void*, int, int, int, bool> OnMnemonic { get => (delegate*<CPanelInterop*, void*, int, void*, void*, int, int, int, bool>)s7; set => s7 = value; }

        /// <summary>
        /// Null until the first Get; every vtable type below has its own static of this name, so
        /// the tables are cached separately.
        /// </summary>
        static IPanelInteropVtbl* instance;

        /// <summary>
        /// Builds the table on first use and returns the same arena address afterwards, so every
        /// CPanelInterop shares one table.
        /// </summary>
        internal static IPanelInteropVtbl* Get()
        {
            if (instance != null) return instance;
            // sizeof counts only the eight void* slots, since static fields and properties take no
            // room: 32 bytes in a 32-bit process, 64 in a 64-bit one.
            var v = (IPanelInteropVtbl*)Module1.@new((uint)sizeof(IPanelInteropVtbl));
            // Taking &Module1.X into a typed setter compiles only if the thunk's signature matches
            // the slot's delegate type exactly, so a mismatched thunk is caught here.
            v->GetPanelOrientation = &Module1.PanelGetPanelOrientation;
            v->SetSize = &Module1.PanelSetSize;
            v->GetSize = &Module1.PanelGetSize;
            v->CreatePanelContainer = &Module1.PanelCreatePanelContainer;
            v->SetPanelController = &Module1.PanelSetPanelController;
            v->TranslateAccel = &Module1.PanelTranslateAccel;
            v->TranslateChar = &Module1.PanelTranslateChar;
            v->OnMnemonic = &Module1.PanelOnMnemonic;
            // The static is set only after every slot is filled, and the table is not touched
            // again afterwards.
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Same shape as every interface part here: one int vfptr, widened through uint by Vtbl.
    /// </summary>
    public unsafe struct IToolsManagerInterop { public int vfptr; public IToolsManagerInteropVtbl* Vtbl => (IToolsManagerInteropVtbl*)(uint)vfptr; }

    /// <summary>
    /// Eight bytes: the interface part, then the msclr.ea gcroot at offset 4.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public unsafe struct CToolsManagerInterop
    {
        [FieldOffset(0)] public IToolsManagerInterop Base;
        [FieldOffset(4)] public msclr.ea Root;
        public IToolsManagerInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CToolsManagerInterop: ToolsManager*.</summary>
    public unsafe struct IToolsManagerInteropVtbl
    {
        /// <summary>
        /// Four slots; SyncCurrentToolProperties and SaveToolsConfig take only the object.
        /// </summary>
        void* s0; public delegate*<CToolsManagerInterop*, void> SyncCurrentToolProperties { get => (delegate*<CToolsManagerInterop*, void>)s0; set => s0 = value; }
        /// <summary>
        /// The tool is chosen by a plain int; the host passes 5.
        /// </summary>
        void* s1; public delegate*<CToolsManagerInterop*, int, void> SetSelectedTool { get => (delegate*<CToolsManagerInterop*, int, void>)s1; set => s1 = value; }
        void* s2; public delegate*<CToolsManagerInterop*, void> SaveToolsConfig { get => (delegate*<CToolsManagerInterop*, void>)s2; set => s2 = value; }
        /// <summary>
        /// A single bool after the object; the host passes true.
        /// </summary>
        void* s3; public delegate*<CToolsManagerInterop*, bool, void> SetCantSnapSelectionMsgState { get => (delegate*<CToolsManagerInterop*, bool, void>)s3; set => s3 = value; }

        static IToolsManagerInteropVtbl* instance;

        internal static IToolsManagerInteropVtbl* Get()
        {
            // After the first call this returns the cached table without allocating.
            if (instance != null) return instance;
            // Four slots: 16 bytes on 32-bit, 32 on 64-bit.
            var v = (IToolsManagerInteropVtbl*)Module1.@new((uint)sizeof(IToolsManagerInteropVtbl));
            v->SyncCurrentToolProperties = &Module1.ToolsManagerSyncCurrentToolProperties;
            v->SetSelectedTool = &Module1.ToolsManagerSetSelectedTool;
            v->SaveToolsConfig = &Module1.ToolsManagerSaveToolsConfig;
            v->SetCantSnapSelectionMsgState = &Module1.ToolsManagerSetCantSnapSelectionMsgState;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part: the vtable address as a 4-byte int.
    /// </summary>
    public unsafe struct IBottomPanelInterop { public int vfptr; public IBottomPanelInteropVtbl* Vtbl => (IBottomPanelInteropVtbl*)(uint)vfptr; }

    /// <summary>
    /// Eight bytes, as for CPanelInterop, with msclr.dz as the gcroot.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public unsafe struct CBottomPanelInterop
    {
        [FieldOffset(0)] public IBottomPanelInterop Base;
        [FieldOffset(4)] public msclr.dz Root;
        public IBottomPanelInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CBottomPanelInterop: BottomPanel*; the 8 slots of IPanelInterop first, in its order.</summary>
    public unsafe struct IBottomPanelInteropVtbl
    {
        /// <summary>
        /// Slots 0 to 7 repeat IPanelInteropVtbl's names, parameter types apart from the object,
        /// and order, so the shared members sit at the same offsets in both tables.
        /// </summary>
        void* s0; public delegate*<CBottomPanelInterop*, PanelOrientation> GetPanelOrientation { get => (delegate*<CBottomPanelInterop*, PanelOrientation>)s0; set => s0 = value; }
        void* s1; public delegate*<CBottomPanelInterop*, CSize*, void> SetSize { get => (delegate*<CBottomPanelInterop*, CSize*, void>)s1; set => s1 = value; }
        void* s2; public delegate*<CBottomPanelInterop*, CSize*, CSize*> GetSize { get => (delegate*<CBottomPanelInterop*, CSize*, CSize*>)s2; set => s2 = value; }
        void* s3; public delegate*<CBottomPanelInterop*, void*, void> CreatePanelContainer { get => (delegate*<CBottomPanelInterop*, void*, void>)s3; set => s3 = value; }
        void* s4; public delegate*<CBottomPanelInterop*, IPanelController*, void> SetPanelController { get => (delegate*<CBottomPanelInterop*, IPanelController*, void>)s4; set => s4 = value; }
        void* s5; public delegate*<CBottomPanelInterop*, void*, int, void*, void*, int, int, int, bool> TranslateAccel { get => (delegate*<CBottomPanelInterop*, void*, int, void*, void*, int, int, int, bool>)s5; set => s5 = value; }
        void* s6; public delegate*<CBottomPanelInterop*, void*, int, void*, void*, int, int, int, bool> TranslateChar { get => (delegate*<CBottomPanelInterop*, void*, int, void*, void*, int, int, int, bool>)s6; set => s6 = value; }
        void* s7; public delegate*<CBottomPanelInterop*, void*, int, void*, void*, int, int, int, bool> OnMnemonic { get => (delegate*<CBottomPanelInterop*, void*, int, void*, void*, int, int, int, bool>)s7; set => s7 = value; }
        /// <summary>
        /// Slot 8, the first member of its own, sits just past the shared part: 32 bytes in on
        /// 32-bit, 64 on 64-bit.
        /// </summary>
        void* s8; public delegate*<CBottomPanelInterop*, void> ShowTrayOnboardingPopup { get => (delegate*<CBottomPanelInterop*, void>)s8; set => s8 = value; }
        void* s9; public delegate*<CBottomPanelInterop*, bool> ShowEffectsOnboardingPopup { get => (delegate*<CBottomPanelInterop*, bool>)s9; set => s9 = value; }

        static IBottomPanelInteropVtbl* instance;

        internal static IBottomPanelInteropVtbl* Get()
        {
            if (instance != null) return instance;
            // Ten slots: 40 bytes on 32-bit, 80 on 64-bit.
            var v = (IBottomPanelInteropVtbl*)Module1.@new((uint)sizeof(IBottomPanelInteropVtbl));
            // The shared slots get BottomPanel thunks rather than the Panel ones, so a call
            // through slot 0 of this table reaches the bottom panel's component.
            v->GetPanelOrientation = &Module1.BottomPanelGetPanelOrientation;
            v->SetSize = &Module1.BottomPanelSetSize;
            v->GetSize = &Module1.BottomPanelGetSize;
            v->CreatePanelContainer = &Module1.BottomPanelCreatePanelContainer;
            v->SetPanelController = &Module1.BottomPanelSetPanelController;
            v->TranslateAccel = &Module1.BottomPanelTranslateAccel;
            v->TranslateChar = &Module1.BottomPanelTranslateChar;
            v->OnMnemonic = &Module1.BottomPanelOnMnemonic;
            // The two slots of its own are filled last, after the eight shared ones.
            v->ShowTrayOnboardingPopup = &Module1.BottomPanelShowTrayOnboardingPopup;
            v->ShowEffectsOnboardingPopup = &Module1.BottomPanelShowEffectsOnboardingPopup;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CZoomInterop, one int vfptr.
    /// </summary>
    public unsafe struct IZoomInterop { public int vfptr; public IZoomInteropVtbl* Vtbl => (IZoomInteropVtbl*)(uint)vfptr; }

    /// <summary>
    /// Eight bytes, gcroot msclr.dy at offset 4.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public unsafe struct CZoomInterop
    {
        [FieldOffset(0)] public IZoomInterop Base;
        [FieldOffset(4)] public msclr.dy Root;
        public IZoomInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CZoomInterop: Zoom*.</summary>
    public unsafe struct IZoomInteropVtbl
    {
        /// <summary>
        /// Index and value are separate int setters in slots 0 and 1; the host uses only the index
        /// form, with 2.
        /// </summary>
        void* s0; public delegate*<CZoomInterop*, int, void> SetZoomSliderIndex { get => (delegate*<CZoomInterop*, int, void>)s0; set => s0 = value; }
        void* s1; public delegate*<CZoomInterop*, int, void> SetZoomSliderValue { get => (delegate*<CZoomInterop*, int, void>)s1; set => s1 = value; }
        /// <summary>
        /// Takes a CIntListContainer by address; the host fills its nested cil4 part with an arena
        /// buffer and the count.
        /// </summary>
        void* s2; public delegate*<CZoomInterop*, CIntListContainer*, void> SetZoomLevels { get => (delegate*<CZoomInterop*, CIntListContainer*, void>)s2; set => s2 = value; }
        /// <summary>
        /// Two bool setters fill the last two slots.
        /// </summary>
        void* s3; public delegate*<CZoomInterop*, bool, void> SetZoomModeSnapToTicks { get => (delegate*<CZoomInterop*, bool, void>)s3; set => s3 = value; }
        void* s4; public delegate*<CZoomInterop*, bool, void> SetShrinkToFit { get => (delegate*<CZoomInterop*, bool, void>)s4; set => s4 = value; }

        static IZoomInteropVtbl* instance;

        internal static IZoomInteropVtbl* Get()
        {
            if (instance != null) return instance;
            // Five slots: 20 bytes on 32-bit, 40 on 64-bit.
            var v = (IZoomInteropVtbl*)Module1.@new((uint)sizeof(IZoomInteropVtbl));
            v->SetZoomSliderIndex = &Module1.ZoomSetZoomSliderIndex;
            v->SetZoomSliderValue = &Module1.ZoomSetZoomSliderValue;
            v->SetZoomLevels = &Module1.ZoomSetZoomLevels;
            v->SetZoomModeSnapToTicks = &Module1.ZoomSetZoomModeSnapToTicks;
            v->SetShrinkToFit = &Module1.ZoomSetShrinkToFit;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CVideoPlaybackInterop.
    /// </summary>
    public unsafe struct IVideoPlaybackInterop { public int vfptr; public IVideoPlaybackInteropVtbl* Vtbl => (IVideoPlaybackInteropVtbl*)(uint)vfptr; }

    /// <summary>
    /// Eight bytes, gcroot msclr.dx at offset 4.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public unsafe struct CVideoPlaybackInterop
    {
        [FieldOffset(0)] public IVideoPlaybackInterop Base;
        [FieldOffset(4)] public msclr.dx Root;
        public IVideoPlaybackInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CVideoPlaybackInterop: VideoPlayback*.</summary>
    public unsafe struct IVideoPlaybackInteropVtbl
    {
        /// <summary>
        /// CreateControls receives an untyped pointer, as CreatePanelContainer does.
        /// </summary>
        void* s0; public delegate*<CVideoPlaybackInterop*, void*, void> CreateControls { get => (delegate*<CVideoPlaybackInterop*, void*, void>)s0; set => s0 = value; }
        void* s1; public delegate*<CVideoPlaybackInterop*, IVideoPlaybackController*, void> SetVideoPlaybackController { get => (delegate*<CVideoPlaybackInterop*, IVideoPlaybackController*, void>)s1; set => s1 = value; }
        /// <summary>
        /// Width and height come back as int, while the scrubber bounds and the positions below use
        /// double.
        /// </summary>
        void* s2; public delegate*<CVideoPlaybackInterop*, int> GetWidth { get => (delegate*<CVideoPlaybackInterop*, int>)s2; set => s2 = value; }
        void* s3; public delegate*<CVideoPlaybackInterop*, int> GetHeight { get => (delegate*<CVideoPlaybackInterop*, int>)s3; set => s3 = value; }
        /// <summary>
        /// Getter and setter pairs for the scrubber minimum and maximum sit side by side in slots 4
        /// to 7, getter first.
        /// </summary>
        void* s4; public delegate*<CVideoPlaybackInterop*, double> GetScrubberMin { get => (delegate*<CVideoPlaybackInterop*, double>)s4; set => s4 = value; }
        void* s5; public delegate*<CVideoPlaybackInterop*, double, void> SetScrubberMin { get => (delegate*<CVideoPlaybackInterop*, double, void>)s5; set => s5 = value; }
        void* s6; public delegate*<CVideoPlaybackInterop*, double> GetScrubberMax { get => (delegate*<CVideoPlaybackInterop*, double>)s6; set => s6 = value; }
        void* s7; public delegate*<CVideoPlaybackInterop*, double, void> SetScrubberMax { get => (delegate*<CVideoPlaybackInterop*, double, void>)s7; set => s7 = value; }
        void* s8; public delegate*<CVideoPlaybackInterop*, double, void> SetScrubberPosition { get => (delegate*<CVideoPlaybackInterop*, double, void>)s8; set => s8 = value; }
        void* s9; public delegate*<CVideoPlaybackInterop*, bool, void> SetCutMode { get => (delegate*<CVideoPlaybackInterop*, bool, void>)s9; set => s9 = value; }
        void* s10; public delegate*<CVideoPlaybackInterop*, double, void> SetFrameEpsilon { get => (delegate*<CVideoPlaybackInterop*, double, void>)s10; set => s10 = value; }
        void* s11; public delegate*<CVideoPlaybackInterop*, double, void> SetLeftFramePosition { get => (delegate*<CVideoPlaybackInterop*, double, void>)s11; set => s11 = value; }
        void* s12; public delegate*<CVideoPlaybackInterop*, double, void> SetRightFramePosition { get => (delegate*<CVideoPlaybackInterop*, double, void>)s12; set => s12 = value; }
        void* s13; public delegate*<CVideoPlaybackInterop*, double, void> SetTotalVideoTime { get => (delegate*<CVideoPlaybackInterop*, double, void>)s13; set => s13 = value; }
        /// <summary>
        /// A double and an int; the host sends 3.5 and 84.
        /// </summary>
        void* s14; public delegate*<CVideoPlaybackInterop*, double, int, void> SetCurrentVideoTime { get => (delegate*<CVideoPlaybackInterop*, double, int, void>)s14; set => s14 = value; }
        void* s15; public delegate*<CVideoPlaybackInterop*, bool, void> SetPlayPauseState { get => (delegate*<CVideoPlaybackInterop*, bool, void>)s15; set => s15 = value; }
        /// <summary>
        /// Three ints, with no fourth channel, unlike the Argb setters in the paint tables.
        /// </summary>
        void* s16; public delegate*<CVideoPlaybackInterop*, int, int, int, void> SetBackgroundColor { get => (delegate*<CVideoPlaybackInterop*, int, int, int, void>)s16; set => s16 = value; }
        void* s17; public delegate*<CVideoPlaybackInterop*, bool, void> SetVolumeControlVisible { get => (delegate*<CVideoPlaybackInterop*, bool, void>)s17; set => s17 = value; }
        void* s18; public delegate*<CVideoPlaybackInterop*, double, void> SetFramesPerSecond { get => (delegate*<CVideoPlaybackInterop*, double, void>)s18; set => s18 = value; }
        /// <summary>
        /// Takes an untyped pointer and returns bool.
        /// </summary>
        void* s19; public delegate*<CVideoPlaybackInterop*, void*, bool> ShowVideoRotateDialog { get => (delegate*<CVideoPlaybackInterop*, void*, bool>)s19; set => s19 = value; }
        void* s20; public delegate*<CVideoPlaybackInterop*, bool, void> SetIsAnimatedGif { get => (delegate*<CVideoPlaybackInterop*, bool, void>)s20; set => s20 = value; }

        static IVideoPlaybackInteropVtbl* instance;

        internal static IVideoPlaybackInteropVtbl* Get()
        {
            if (instance != null) return instance;
            // 21 slots: 84 bytes on 32-bit, 168 on 64-bit.
            var v = (IVideoPlaybackInteropVtbl*)Module1.@new((uint)sizeof(IVideoPlaybackInteropVtbl));
            v->CreateControls = &Module1.VideoPlaybackCreateControls;
            v->SetVideoPlaybackController = &Module1.VideoPlaybackSetVideoPlaybackController;
            v->GetWidth = &Module1.VideoPlaybackGetWidth;
            v->GetHeight = &Module1.VideoPlaybackGetHeight;
            v->GetScrubberMin = &Module1.VideoPlaybackGetScrubberMin;
            v->SetScrubberMin = &Module1.VideoPlaybackSetScrubberMin;
            v->GetScrubberMax = &Module1.VideoPlaybackGetScrubberMax;
            v->SetScrubberMax = &Module1.VideoPlaybackSetScrubberMax;
            v->SetScrubberPosition = &Module1.VideoPlaybackSetScrubberPosition;
            v->SetCutMode = &Module1.VideoPlaybackSetCutMode;
            v->SetFrameEpsilon = &Module1.VideoPlaybackSetFrameEpsilon;
            v->SetLeftFramePosition = &Module1.VideoPlaybackSetLeftFramePosition;
            v->SetRightFramePosition = &Module1.VideoPlaybackSetRightFramePosition;
            v->SetTotalVideoTime = &Module1.VideoPlaybackSetTotalVideoTime;
            v->SetCurrentVideoTime = &Module1.VideoPlaybackSetCurrentVideoTime;
            v->SetPlayPauseState = &Module1.VideoPlaybackSetPlayPauseState;
            v->SetBackgroundColor = &Module1.VideoPlaybackSetBackgroundColor;
            v->SetVolumeControlVisible = &Module1.VideoPlaybackSetVolumeControlVisible;
            v->SetFramesPerSecond = &Module1.VideoPlaybackSetFramesPerSecond;
            v->ShowVideoRotateDialog = &Module1.VideoPlaybackShowVideoRotateDialog;
            // SetIsAnimatedGif is slot 20, the last, at byte 80 on 32-bit or 160 on 64-bit.
            v->SetIsAnimatedGif = &Module1.VideoPlaybackSetIsAnimatedGif;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CEditorShareManagerInterop.
    /// </summary>
    public unsafe struct IEditorShareManagerInterop { public int vfptr; public IEditorShareManagerInteropVtbl* Vtbl => (IEditorShareManagerInteropVtbl*)(uint)vfptr; }

    /// <summary>
    /// Eight bytes, gcroot msclr.dw.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public unsafe struct CEditorShareManagerInterop
    {
        [FieldOffset(0)] public IEditorShareManagerInterop Base;
        [FieldOffset(4)] public msclr.dw Root;
        public IEditorShareManagerInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CEditorShareManagerInterop: EditorShareManagerShowSelectProgramOutputDialog.</summary>
    public unsafe struct IEditorShareManagerInteropVtbl
    {
        /// <summary>
        /// The only slot takes no input besides the object and returns a native
        /// CProgramOutputSettings pointer whose fields the host reads.
        /// </summary>
        void* s0; public delegate*<CEditorShareManagerInterop*, CProgramOutputSettings*> ShowSelectProgramOutputDialog { get => (delegate*<CEditorShareManagerInterop*, CProgramOutputSettings*>)s0; set => s0 = value; }

        static IEditorShareManagerInteropVtbl* instance;

        internal static IEditorShareManagerInteropVtbl* Get()
        {
            if (instance != null) return instance;
            // A single slot: 4 bytes on 32-bit, 8 on 64-bit.
            var v = (IEditorShareManagerInteropVtbl*)Module1.@new((uint)sizeof(IEditorShareManagerInteropVtbl));
            v->ShowSelectProgramOutputDialog = &Module1.EditorShareManagerShowSelectProgramOutputDialog;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CCropFloaty.
    /// </summary>
    public unsafe struct ICropFloaty { public int vfptr; public ICropFloatyVtbl* Vtbl => (ICropFloatyVtbl*)(uint)vfptr; }

    /// <summary>
    /// Eight bytes, gcroot msclr.dv.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public unsafe struct CCropFloaty
    {
        [FieldOffset(0)] public ICropFloaty Base;
        [FieldOffset(4)] public msclr.dv Root;
        public ICropFloatyVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CCropFloaty: CropFloatyShow.</summary>
    public unsafe struct ICropFloatyVtbl
    {
        /// <summary>
        /// A bool and then two ints; the host sends true, 10 and 20.
        /// </summary>
        void* s0; public delegate*<CCropFloaty*, bool, int, int, void> Show { get => (delegate*<CCropFloaty*, bool, int, int, void>)s0; set => s0 = value; }

        static ICropFloatyVtbl* instance;

        internal static ICropFloatyVtbl* Get()
        {
            if (instance != null) return instance;
            // One slot, 4 or 8 bytes.
            var v = (ICropFloatyVtbl*)Module1.@new((uint)sizeof(ICropFloatyVtbl));
            v->Show = &Module1.CropFloatyShow;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CPaintPropertiesInterop.
    /// </summary>
    public unsafe struct IPaintPropertiesInterop { public int vfptr; public IPaintPropertiesInteropVtbl* Vtbl => (IPaintPropertiesInteropVtbl*)(uint)vfptr; }

    /// <summary>
    /// Eight bytes, gcroot msclr.du.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public unsafe struct CPaintPropertiesInterop
    {
        [FieldOffset(0)] public IPaintPropertiesInterop Base;
        [FieldOffset(4)] public msclr.du Root;
        public IPaintPropertiesInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CPaintPropertiesInterop: PaintProperties*.</summary>
    public unsafe struct IPaintPropertiesInteropVtbl
    {
        /// <summary>
        /// 63 slots, s0 to s62; the PaintControl and Quickstyles tables repeat all 63 first with
        /// the same names and order, so a slot added or moved here must be added or moved in both
        /// of them too.
        /// </summary>
        void* s0; public delegate*<CPaintPropertiesInterop*, ToolMode, void> SetToolMode { get => (delegate*<CPaintPropertiesInterop*, ToolMode, void>)s0; set => s0 = value; }
        void* s1; public delegate*<CPaintPropertiesInterop*, void*, void> SetThumbnail { get => (delegate*<CPaintPropertiesInterop*, void*, void>)s1; set => s1 = value; }
        /// <summary>
        /// Each enum-typed setter takes its enum by value in a single argument.
        /// </summary>
        void* s2; public delegate*<CPaintPropertiesInterop*, SelectionShape, void> SetSelectionToolShape { get => (delegate*<CPaintPropertiesInterop*, SelectionShape, void>)s2; set => s2 = value; }
        void* s3; public delegate*<CPaintPropertiesInterop*, int, void> SetOpacity { get => (delegate*<CPaintPropertiesInterop*, int, void>)s3; set => s3 = value; }
        void* s4; public delegate*<CPaintPropertiesInterop*, int, void> SetStrokeWidth { get => (delegate*<CPaintPropertiesInterop*, int, void>)s4; set => s4 = value; }
        /// <summary>
        /// Argb setters take four ints and their Rgb partners three; they alternate through slots 5
        /// to 10 for foreground, background and shadow.
        /// </summary>
        void* s5; public delegate*<CPaintPropertiesInterop*, int, int, int, int, void> SetForegroundArgb { get => (delegate*<CPaintPropertiesInterop*, int, int, int, int, void>)s5; set => s5 = value; }
        void* s6; public delegate*<CPaintPropertiesInterop*, int, int, int, void> SetForegroundRgb { get => (delegate*<CPaintPropertiesInterop*, int, int, int, void>)s6; set => s6 = value; }
        void* s7; public delegate*<CPaintPropertiesInterop*, int, int, int, int, void> SetBackgroundArgb { get => (delegate*<CPaintPropertiesInterop*, int, int, int, int, void>)s7; set => s7 = value; }
        void* s8; public delegate*<CPaintPropertiesInterop*, int, int, int, void> SetBackgroundRgb { get => (delegate*<CPaintPropertiesInterop*, int, int, int, void>)s8; set => s8 = value; }
        void* s9; public delegate*<CPaintPropertiesInterop*, int, int, int, int, void> SetShadowArgb { get => (delegate*<CPaintPropertiesInterop*, int, int, int, int, void>)s9; set => s9 = value; }
        void* s10; public delegate*<CPaintPropertiesInterop*, int, int, int, void> SetShadowRgb { get => (delegate*<CPaintPropertiesInterop*, int, int, int, void>)s10; set => s10 = value; }
        /// <summary>
        /// Font family arrives as ck* here; both tables that repeat this one take ATL.CString* in
        /// this slot instead.
        /// </summary>
        void* s11; public delegate*<CPaintPropertiesInterop*, ck*, void> SetFontFamily { get => (delegate*<CPaintPropertiesInterop*, ck*, void>)s11; set => s11 = value; }
        void* s12; public delegate*<CPaintPropertiesInterop*, int, void> SetFontSize { get => (delegate*<CPaintPropertiesInterop*, int, void>)s12; set => s12 = value; }
        void* s13; public delegate*<CPaintPropertiesInterop*, int, void> SetToolPadding { get => (delegate*<CPaintPropertiesInterop*, int, void>)s13; set => s13 = value; }
        void* s14; public delegate*<CPaintPropertiesInterop*, int, void> SetToolMaxPadding { get => (delegate*<CPaintPropertiesInterop*, int, void>)s14; set => s14 = value; }
        /// <summary>
        /// Line and arrow share the LineDash, LineType and LineCap setters in pairs, line first.
        /// </summary>
        void* s15; public delegate*<CPaintPropertiesInterop*, LineDash, void> SetLineDash { get => (delegate*<CPaintPropertiesInterop*, LineDash, void>)s15; set => s15 = value; }
        void* s16; public delegate*<CPaintPropertiesInterop*, LineDash, void> SetArrowDash { get => (delegate*<CPaintPropertiesInterop*, LineDash, void>)s16; set => s16 = value; }
        void* s17; public delegate*<CPaintPropertiesInterop*, bool, void> SetToolDropShadow { get => (delegate*<CPaintPropertiesInterop*, bool, void>)s17; set => s17 = value; }
        void* s18; public delegate*<CPaintPropertiesInterop*, LineType, void> SetLineType { get => (delegate*<CPaintPropertiesInterop*, LineType, void>)s18; set => s18 = value; }
        void* s19; public delegate*<CPaintPropertiesInterop*, LineType, void> SetArrowType { get => (delegate*<CPaintPropertiesInterop*, LineType, void>)s19; set => s19 = value; }
        void* s20; public delegate*<CPaintPropertiesInterop*, LineCap, void> SetLineStartCap { get => (delegate*<CPaintPropertiesInterop*, LineCap, void>)s20; set => s20 = value; }
        void* s21; public delegate*<CPaintPropertiesInterop*, LineCap, void> SetLineEndCap { get => (delegate*<CPaintPropertiesInterop*, LineCap, void>)s21; set => s21 = value; }
        void* s22; public delegate*<CPaintPropertiesInterop*, ArrowStyle, void> SetArrowStyleStart { get => (delegate*<CPaintPropertiesInterop*, ArrowStyle, void>)s22; set => s22 = value; }
        void* s23; public delegate*<CPaintPropertiesInterop*, ArrowStyle, void> SetArrowStyleEnd { get => (delegate*<CPaintPropertiesInterop*, ArrowStyle, void>)s23; set => s23 = value; }
        void* s24; public delegate*<CPaintPropertiesInterop*, LineCap, void> SetArrowStartCap { get => (delegate*<CPaintPropertiesInterop*, LineCap, void>)s24; set => s24 = value; }
        void* s25; public delegate*<CPaintPropertiesInterop*, LineCap, void> SetArrowEndCap { get => (delegate*<CPaintPropertiesInterop*, LineCap, void>)s25; set => s25 = value; }
        void* s26; public delegate*<CPaintPropertiesInterop*, ShapeShape, void> SetShapeShape { get => (delegate*<CPaintPropertiesInterop*, ShapeShape, void>)s26; set => s26 = value; }
        void* s27; public delegate*<CPaintPropertiesInterop*, CalloutShape, void> SetCalloutShape { get => (delegate*<CPaintPropertiesInterop*, CalloutShape, void>)s27; set => s27 = value; }
        void* s28; public delegate*<CPaintPropertiesInterop*, StepStyle, void> SetStepStyle { get => (delegate*<CPaintPropertiesInterop*, StepStyle, void>)s28; set => s28 = value; }
        void* s29; public delegate*<CPaintPropertiesInterop*, StepSequenceType, void> SetStepSequenceType { get => (delegate*<CPaintPropertiesInterop*, StepSequenceType, void>)s29; set => s29 = value; }
        /// <summary>
        /// SetStepValue takes ck* here but ATL.CString* in both the PaintControl and Quickstyles
        /// tables.
        /// </summary>
        void* s30; public delegate*<CPaintPropertiesInterop*, ck*, void> SetStepValue { get => (delegate*<CPaintPropertiesInterop*, ck*, void>)s30; set => s30 = value; }
        /// <summary>
        /// SetStepSize takes two ints.
        /// </summary>
        void* s31; public delegate*<CPaintPropertiesInterop*, int, int, void> SetStepSize { get => (delegate*<CPaintPropertiesInterop*, int, int, void>)s31; set => s31 = value; }
        void* s32; public delegate*<CPaintPropertiesInterop*, bool, void> SetSelectionBold { get => (delegate*<CPaintPropertiesInterop*, bool, void>)s32; set => s32 = value; }
        void* s33; public delegate*<CPaintPropertiesInterop*, bool, void> SetSelectionItalic { get => (delegate*<CPaintPropertiesInterop*, bool, void>)s33; set => s33 = value; }
        void* s34; public delegate*<CPaintPropertiesInterop*, bool, void> SetSelectionUnderline { get => (delegate*<CPaintPropertiesInterop*, bool, void>)s34; set => s34 = value; }
        void* s35; public delegate*<CPaintPropertiesInterop*, int, int, int, void> SetSelectionRgb { get => (delegate*<CPaintPropertiesInterop*, int, int, int, void>)s35; set => s35 = value; }
        void* s36; public delegate*<CPaintPropertiesInterop*, int, int, int, void> SetTextOutlineRgb { get => (delegate*<CPaintPropertiesInterop*, int, int, int, void>)s36; set => s36 = value; }
        void* s37; public delegate*<CPaintPropertiesInterop*, int, void> SetTextOutlineWidth { get => (delegate*<CPaintPropertiesInterop*, int, void>)s37; set => s37 = value; }
        void* s38; public delegate*<CPaintPropertiesInterop*, PenShape, void> SetPenShape { get => (delegate*<CPaintPropertiesInterop*, PenShape, void>)s38; set => s38 = value; }
        void* s39; public delegate*<CPaintPropertiesInterop*, BlurType, void> SetBlurType { get => (delegate*<CPaintPropertiesInterop*, BlurType, void>)s39; set => s39 = value; }
        void* s40; public delegate*<CPaintPropertiesInterop*, int, void> SetBlurIntensity { get => (delegate*<CPaintPropertiesInterop*, int, void>)s40; set => s40 = value; }
        void* s41; public delegate*<CPaintPropertiesInterop*, ToolTextHAlign, void> SetToolTextHAlign { get => (delegate*<CPaintPropertiesInterop*, ToolTextHAlign, void>)s41; set => s41 = value; }
        void* s42; public delegate*<CPaintPropertiesInterop*, ToolTextVAlign, void> SetToolTextVAlign { get => (delegate*<CPaintPropertiesInterop*, ToolTextVAlign, void>)s42; set => s42 = value; }
        /// <summary>
        /// SetShadowDirection takes two doubles, the only double parameters in this table.
        /// </summary>
        void* s43; public delegate*<CPaintPropertiesInterop*, double, double, void> SetShadowDirection { get => (delegate*<CPaintPropertiesInterop*, double, double, void>)s43; set => s43 = value; }
        void* s44; public delegate*<CPaintPropertiesInterop*, int, void> SetTolerance { get => (delegate*<CPaintPropertiesInterop*, int, void>)s44; set => s44 = value; }
        void* s45; public delegate*<CPaintPropertiesInterop*, bool, void> SetAntialiasing { get => (delegate*<CPaintPropertiesInterop*, bool, void>)s45; set => s45 = value; }
        /// <summary>
        /// SetStampFile takes ck* here and in the Quickstyles table, but ATL.CString* in the
        /// PaintControl table.
        /// </summary>
        void* s46; public delegate*<CPaintPropertiesInterop*, ck*, void> SetStampFile { get => (delegate*<CPaintPropertiesInterop*, ck*, void>)s46; set => s46 = value; }
        void* s47; public delegate*<CPaintPropertiesInterop*, int, void> SetArrowStartWidth { get => (delegate*<CPaintPropertiesInterop*, int, void>)s47; set => s47 = value; }
        void* s48; public delegate*<CPaintPropertiesInterop*, int, void> SetArrowEndWidth { get => (delegate*<CPaintPropertiesInterop*, int, void>)s48; set => s48 = value; }
        void* s49; public delegate*<CPaintPropertiesInterop*, bool, void> SetCalloutGradient { get => (delegate*<CPaintPropertiesInterop*, bool, void>)s49; set => s49 = value; }
        void* s50; public delegate*<CPaintPropertiesInterop*, bool, void> SetCreateAsVector { get => (delegate*<CPaintPropertiesInterop*, bool, void>)s50; set => s50 = value; }
        void* s51; public delegate*<CPaintPropertiesInterop*, int, void> SetShadowOpacity { get => (delegate*<CPaintPropertiesInterop*, int, void>)s51; set => s51 = value; }
        void* s52; public delegate*<CPaintPropertiesInterop*, int, void> SetShadowBlur { get => (delegate*<CPaintPropertiesInterop*, int, void>)s52; set => s52 = value; }
        void* s53; public delegate*<CPaintPropertiesInterop*, CutOutType, void> SetCutOutStyle { get => (delegate*<CPaintPropertiesInterop*, CutOutType, void>)s53; set => s53 = value; }
        void* s54; public delegate*<CPaintPropertiesInterop*, int, void> SetMagnifyScale { get => (delegate*<CPaintPropertiesInterop*, int, void>)s54; set => s54 = value; }
        void* s55; public delegate*<CPaintPropertiesInterop*, int, void> SetSelectionMagicWandTolerance { get => (delegate*<CPaintPropertiesInterop*, int, void>)s55; set => s55 = value; }
        void* s56; public delegate*<CPaintPropertiesInterop*, int, void> SetSelectionMagicLassoTolerance { get => (delegate*<CPaintPropertiesInterop*, int, void>)s56; set => s56 = value; }
        void* s57; public delegate*<CPaintPropertiesInterop*, bool, void> SetGlobalColorSelection { get => (delegate*<CPaintPropertiesInterop*, bool, void>)s57; set => s57 = value; }
        void* s58; public delegate*<CPaintPropertiesInterop*, bool, void> SetIsLassoMode { get => (delegate*<CPaintPropertiesInterop*, bool, void>)s58; set => s58 = value; }
        void* s59; public delegate*<CPaintPropertiesInterop*, SelectionFillOptions, void> SetSelectionFillType { get => (delegate*<CPaintPropertiesInterop*, SelectionFillOptions, void>)s59; set => s59 = value; }
        void* s60; public delegate*<CPaintPropertiesInterop*, SelectionFillPresets, void> SetSelectionFillPreset { get => (delegate*<CPaintPropertiesInterop*, SelectionFillPresets, void>)s60; set => s60 = value; }
        void* s61; public delegate*<CPaintPropertiesInterop*, int, void> SetSelectionExemplarDetail { get => (delegate*<CPaintPropertiesInterop*, int, void>)s61; set => s61 = value; }
        /// <summary>
        /// Slot 62, the last shared with the two repeating tables, at byte 248 on 32-bit or 496 on
        /// 64-bit.
        /// </summary>
        void* s62; public delegate*<CPaintPropertiesInterop*, int, void> SetSelectionExemplarQuality { get => (delegate*<CPaintPropertiesInterop*, int, void>)s62; set => s62 = value; }

        static IPaintPropertiesInteropVtbl* instance;

        internal static IPaintPropertiesInteropVtbl* Get()
        {
            if (instance != null) return instance;
            // 63 slots: 252 bytes on 32-bit, 504 on 64-bit.
            var v = (IPaintPropertiesInteropVtbl*)Module1.@new((uint)sizeof(IPaintPropertiesInteropVtbl));
            // Every slot gets a PaintProperties thunk; each assignment writes only its own field,
            // so their order does not affect the result.
            v->SetToolMode = &Module1.PaintPropertiesSetToolMode;
            v->SetThumbnail = &Module1.PaintPropertiesSetThumbnail;
            v->SetSelectionToolShape = &Module1.PaintPropertiesSetSelectionToolShape;
            v->SetOpacity = &Module1.PaintPropertiesSetOpacity;
            v->SetStrokeWidth = &Module1.PaintPropertiesSetStrokeWidth;
            v->SetForegroundArgb = &Module1.PaintPropertiesSetForegroundArgb;
            v->SetForegroundRgb = &Module1.PaintPropertiesSetForegroundRgb;
            v->SetBackgroundArgb = &Module1.PaintPropertiesSetBackgroundArgb;
            v->SetBackgroundRgb = &Module1.PaintPropertiesSetBackgroundRgb;
            v->SetShadowArgb = &Module1.PaintPropertiesSetShadowArgb;
            v->SetShadowRgb = &Module1.PaintPropertiesSetShadowRgb;
            v->SetFontFamily = &Module1.PaintPropertiesSetFontFamily;
            v->SetFontSize = &Module1.PaintPropertiesSetFontSize;
            v->SetToolPadding = &Module1.PaintPropertiesSetToolPadding;
            v->SetToolMaxPadding = &Module1.PaintPropertiesSetToolMaxPadding;
            v->SetLineDash = &Module1.PaintPropertiesSetLineDash;
            v->SetArrowDash = &Module1.PaintPropertiesSetArrowDash;
            v->SetToolDropShadow = &Module1.PaintPropertiesSetToolDropShadow;
            v->SetLineType = &Module1.PaintPropertiesSetLineType;
            v->SetArrowType = &Module1.PaintPropertiesSetArrowType;
            v->SetLineStartCap = &Module1.PaintPropertiesSetLineStartCap;
            v->SetLineEndCap = &Module1.PaintPropertiesSetLineEndCap;
            v->SetArrowStyleStart = &Module1.PaintPropertiesSetArrowStyleStart;
            v->SetArrowStyleEnd = &Module1.PaintPropertiesSetArrowStyleEnd;
            v->SetArrowStartCap = &Module1.PaintPropertiesSetArrowStartCap;
            v->SetArrowEndCap = &Module1.PaintPropertiesSetArrowEndCap;
            v->SetShapeShape = &Module1.PaintPropertiesSetShapeShape;
            v->SetCalloutShape = &Module1.PaintPropertiesSetCalloutShape;
            v->SetStepStyle = &Module1.PaintPropertiesSetStepStyle;
            v->SetStepSequenceType = &Module1.PaintPropertiesSetStepSequenceType;
            v->SetStepValue = &Module1.PaintPropertiesSetStepValue;
            v->SetStepSize = &Module1.PaintPropertiesSetStepSize;
            v->SetSelectionBold = &Module1.PaintPropertiesSetSelectionBold;
            v->SetSelectionItalic = &Module1.PaintPropertiesSetSelectionItalic;
            v->SetSelectionUnderline = &Module1.PaintPropertiesSetSelectionUnderline;
            v->SetSelectionRgb = &Module1.PaintPropertiesSetSelectionRgb;
            v->SetTextOutlineRgb = &Module1.PaintPropertiesSetTextOutlineRgb;
            v->SetTextOutlineWidth = &Module1.PaintPropertiesSetTextOutlineWidth;
            v->SetPenShape = &Module1.PaintPropertiesSetPenShape;
            v->SetBlurType = &Module1.PaintPropertiesSetBlurType;
            v->SetBlurIntensity = &Module1.PaintPropertiesSetBlurIntensity;
            v->SetToolTextHAlign = &Module1.PaintPropertiesSetToolTextHAlign;
            v->SetToolTextVAlign = &Module1.PaintPropertiesSetToolTextVAlign;
            v->SetShadowDirection = &Module1.PaintPropertiesSetShadowDirection;
            v->SetTolerance = &Module1.PaintPropertiesSetTolerance;
            v->SetAntialiasing = &Module1.PaintPropertiesSetAntialiasing;
            v->SetStampFile = &Module1.PaintPropertiesSetStampFile;
            v->SetArrowStartWidth = &Module1.PaintPropertiesSetArrowStartWidth;
            v->SetArrowEndWidth = &Module1.PaintPropertiesSetArrowEndWidth;
            v->SetCalloutGradient = &Module1.PaintPropertiesSetCalloutGradient;
            v->SetCreateAsVector = &Module1.PaintPropertiesSetCreateAsVector;
            v->SetShadowOpacity = &Module1.PaintPropertiesSetShadowOpacity;
            v->SetShadowBlur = &Module1.PaintPropertiesSetShadowBlur;
            v->SetCutOutStyle = &Module1.PaintPropertiesSetCutOutStyle;
            v->SetMagnifyScale = &Module1.PaintPropertiesSetMagnifyScale;
            v->SetSelectionMagicWandTolerance = &Module1.PaintPropertiesSetSelectionMagicWandTolerance;
            v->SetSelectionMagicLassoTolerance = &Module1.PaintPropertiesSetSelectionMagicLassoTolerance;
            v->SetGlobalColorSelection = &Module1.PaintPropertiesSetGlobalColorSelection;
            v->SetIsLassoMode = &Module1.PaintPropertiesSetIsLassoMode;
            v->SetSelectionFillType = &Module1.PaintPropertiesSetSelectionFillType;
            v->SetSelectionFillPreset = &Module1.PaintPropertiesSetSelectionFillPreset;
            v->SetSelectionExemplarDetail = &Module1.PaintPropertiesSetSelectionExemplarDetail;
            v->SetSelectionExemplarQuality = &Module1.PaintPropertiesSetSelectionExemplarQuality;
            // The table is cached only once all 63 slots hold thunks.
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CPaintControlPropertiesInterop.
    /// </summary>
    public unsafe struct IPaintControlPropertiesInterop { public int vfptr; public IPaintControlPropertiesInteropVtbl* Vtbl => (IPaintControlPropertiesInteropVtbl*)(uint)vfptr; }

    /// <summary>
    /// Eight bytes, gcroot msclr.dt.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public unsafe struct CPaintControlPropertiesInterop
    {
        [FieldOffset(0)] public IPaintControlPropertiesInterop Base;
        [FieldOffset(4)] public msclr.dt Root;
        public IPaintControlPropertiesInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CPaintControlPropertiesInterop: PaintControl*; the 63 slots of IPaintPropertiesInterop first, in its order.</summary>
    public unsafe struct IPaintControlPropertiesInteropVtbl
    {
        /// <summary>
        /// s0 to s62 repeat IPaintPropertiesInteropVtbl slot for slot, except that SetFontFamily,
        /// SetStepValue and SetStampFile take ATL.CString* here.
        /// </summary>
        void* s0; public delegate*<CPaintControlPropertiesInterop*, ToolMode, void> SetToolMode { get => (delegate*<CPaintControlPropertiesInterop*, ToolMode, void>)s0; set => s0 = value; }
        void* s1; public delegate*<CPaintControlPropertiesInterop*, void*, void> SetThumbnail { get => (delegate*<CPaintControlPropertiesInterop*, void*, void>)s1; set => s1 = value; }
        void* s2; public delegate*<CPaintControlPropertiesInterop*, SelectionShape, void> SetSelectionToolShape { get => (delegate*<CPaintControlPropertiesInterop*, SelectionShape, void>)s2; set => s2 = value; }
        void* s3; public delegate*<CPaintControlPropertiesInterop*, int, void> SetOpacity { get => (delegate*<CPaintControlPropertiesInterop*, int, void>)s3; set => s3 = value; }
        void* s4; public delegate*<CPaintControlPropertiesInterop*, int, void> SetStrokeWidth { get => (delegate*<CPaintControlPropertiesInterop*, int, void>)s4; set => s4 = value; }
        void* s5; public delegate*<CPaintControlPropertiesInterop*, int, int, int, int, void> SetForegroundArgb { get => (delegate*<CPaintControlPropertiesInterop*, int, int, int, int, void>)s5; set => s5 = value; }
        void* s6; public delegate*<CPaintControlPropertiesInterop*, int, int, int, void> SetForegroundRgb { get => (delegate*<CPaintControlPropertiesInterop*, int, int, int, void>)s6; set => s6 = value; }
        void* s7; public delegate*<CPaintControlPropertiesInterop*, int, int, int, int, void> SetBackgroundArgb { get => (delegate*<CPaintControlPropertiesInterop*, int, int, int, int, void>)s7; set => s7 = value; }
        void* s8; public delegate*<CPaintControlPropertiesInterop*, int, int, int, void> SetBackgroundRgb { get => (delegate*<CPaintControlPropertiesInterop*, int, int, int, void>)s8; set => s8 = value; }
        void* s9; public delegate*<CPaintControlPropertiesInterop*, int, int, int, int, void> SetShadowArgb { get => (delegate*<CPaintControlPropertiesInterop*, int, int, int, int, void>)s9; set => s9 = value; }
        void* s10; public delegate*<CPaintControlPropertiesInterop*, int, int, int, void> SetShadowRgb { get => (delegate*<CPaintControlPropertiesInterop*, int, int, int, void>)s10; set => s10 = value; }
        /// <summary>
        /// ATL.CString* here, so the host casts Str's ck* before calling.
        /// </summary>
        void* s11; public delegate*<CPaintControlPropertiesInterop*, ATL.CString*, void> SetFontFamily { get => (delegate*<CPaintControlPropertiesInterop*, ATL.CString*, void>)s11; set => s11 = value; }
        void* s12; public delegate*<CPaintControlPropertiesInterop*, int, void> SetFontSize { get => (delegate*<CPaintControlPropertiesInterop*, int, void>)s12; set => s12 = value; }
        void* s13; public delegate*<CPaintControlPropertiesInterop*, int, void> SetToolPadding { get => (delegate*<CPaintControlPropertiesInterop*, int, void>)s13; set => s13 = value; }
        void* s14; public delegate*<CPaintControlPropertiesInterop*, int, void> SetToolMaxPadding { get => (delegate*<CPaintControlPropertiesInterop*, int, void>)s14; set => s14 = value; }
        void* s15; public delegate*<CPaintControlPropertiesInterop*, LineDash, void> SetLineDash { get => (delegate*<CPaintControlPropertiesInterop*, LineDash, void>)s15; set => s15 = value; }
        void* s16; public delegate*<CPaintControlPropertiesInterop*, LineDash, void> SetArrowDash { get => (delegate*<CPaintControlPropertiesInterop*, LineDash, void>)s16; set => s16 = value; }
        void* s17; public delegate*<CPaintControlPropertiesInterop*, bool, void> SetToolDropShadow { get => (delegate*<CPaintControlPropertiesInterop*, bool, void>)s17; set => s17 = value; }
        void* s18; public delegate*<CPaintControlPropertiesInterop*, LineType, void> SetLineType { get => (delegate*<CPaintControlPropertiesInterop*, LineType, void>)s18; set => s18 = value; }
        void* s19; public delegate*<CPaintControlPropertiesInterop*, LineType, void> SetArrowType { get => (delegate*<CPaintControlPropertiesInterop*, LineType, void>)s19; set => s19 = value; }
        void* s20; public delegate*<CPaintControlPropertiesInterop*, LineCap, void> SetLineStartCap { get => (delegate*<CPaintControlPropertiesInterop*, LineCap, void>)s20; set => s20 = value; }
        void* s21; public delegate*<CPaintControlPropertiesInterop*, LineCap, void> SetLineEndCap { get => (delegate*<CPaintControlPropertiesInterop*, LineCap, void>)s21; set => s21 = value; }
        void* s22; public delegate*<CPaintControlPropertiesInterop*, ArrowStyle, void> SetArrowStyleStart { get => (delegate*<CPaintControlPropertiesInterop*, ArrowStyle, void>)s22; set => s22 = value; }
        void* s23; public delegate*<CPaintControlPropertiesInterop*, ArrowStyle, void> SetArrowStyleEnd { get => (delegate*<CPaintControlPropertiesInterop*, ArrowStyle, void>)s23; set => s23 = value; }
        void* s24; public delegate*<CPaintControlPropertiesInterop*, LineCap, void> SetArrowStartCap { get => (delegate*<CPaintControlPropertiesInterop*, LineCap, void>)s24; set => s24 = value; }
        void* s25; public delegate*<CPaintControlPropertiesInterop*, LineCap, void> SetArrowEndCap { get => (delegate*<CPaintControlPropertiesInterop*, LineCap, void>)s25; set => s25 = value; }
        void* s26; public delegate*<CPaintControlPropertiesInterop*, ShapeShape, void> SetShapeShape { get => (delegate*<CPaintControlPropertiesInterop*, ShapeShape, void>)s26; set => s26 = value; }
        void* s27; public delegate*<CPaintControlPropertiesInterop*, CalloutShape, void> SetCalloutShape { get => (delegate*<CPaintControlPropertiesInterop*, CalloutShape, void>)s27; set => s27 = value; }
        void* s28; public delegate*<CPaintControlPropertiesInterop*, StepStyle, void> SetStepStyle { get => (delegate*<CPaintControlPropertiesInterop*, StepStyle, void>)s28; set => s28 = value; }
        void* s29; public delegate*<CPaintControlPropertiesInterop*, StepSequenceType, void> SetStepSequenceType { get => (delegate*<CPaintControlPropertiesInterop*, StepSequenceType, void>)s29; set => s29 = value; }
        /// <summary>
        /// ATL.CString* again, unlike the ck* of the same slot in the paint properties table.
        /// </summary>
        void* s30; public delegate*<CPaintControlPropertiesInterop*, ATL.CString*, void> SetStepValue { get => (delegate*<CPaintControlPropertiesInterop*, ATL.CString*, void>)s30; set => s30 = value; }
        void* s31; public delegate*<CPaintControlPropertiesInterop*, int, int, void> SetStepSize { get => (delegate*<CPaintControlPropertiesInterop*, int, int, void>)s31; set => s31 = value; }
        void* s32; public delegate*<CPaintControlPropertiesInterop*, bool, void> SetSelectionBold { get => (delegate*<CPaintControlPropertiesInterop*, bool, void>)s32; set => s32 = value; }
        void* s33; public delegate*<CPaintControlPropertiesInterop*, bool, void> SetSelectionItalic { get => (delegate*<CPaintControlPropertiesInterop*, bool, void>)s33; set => s33 = value; }
        void* s34; public delegate*<CPaintControlPropertiesInterop*, bool, void> SetSelectionUnderline { get => (delegate*<CPaintControlPropertiesInterop*, bool, void>)s34; set => s34 = value; }
        void* s35; public delegate*<CPaintControlPropertiesInterop*, int, int, int, void> SetSelectionRgb { get => (delegate*<CPaintControlPropertiesInterop*, int, int, int, void>)s35; set => s35 = value; }
        void* s36; public delegate*<CPaintControlPropertiesInterop*, int, int, int, void> SetTextOutlineRgb { get => (delegate*<CPaintControlPropertiesInterop*, int, int, int, void>)s36; set => s36 = value; }
        void* s37; public delegate*<CPaintControlPropertiesInterop*, int, void> SetTextOutlineWidth { get => (delegate*<CPaintControlPropertiesInterop*, int, void>)s37; set => s37 = value; }
        void* s38; public delegate*<CPaintControlPropertiesInterop*, PenShape, void> SetPenShape { get => (delegate*<CPaintControlPropertiesInterop*, PenShape, void>)s38; set => s38 = value; }
        void* s39; public delegate*<CPaintControlPropertiesInterop*, BlurType, void> SetBlurType { get => (delegate*<CPaintControlPropertiesInterop*, BlurType, void>)s39; set => s39 = value; }
        void* s40; public delegate*<CPaintControlPropertiesInterop*, int, void> SetBlurIntensity { get => (delegate*<CPaintControlPropertiesInterop*, int, void>)s40; set => s40 = value; }
        void* s41; public delegate*<CPaintControlPropertiesInterop*, ToolTextHAlign, void> SetToolTextHAlign { get => (delegate*<CPaintControlPropertiesInterop*, ToolTextHAlign, void>)s41; set => s41 = value; }
        void* s42; public delegate*<CPaintControlPropertiesInterop*, ToolTextVAlign, void> SetToolTextVAlign { get => (delegate*<CPaintControlPropertiesInterop*, ToolTextVAlign, void>)s42; set => s42 = value; }
        void* s43; public delegate*<CPaintControlPropertiesInterop*, double, double, void> SetShadowDirection { get => (delegate*<CPaintControlPropertiesInterop*, double, double, void>)s43; set => s43 = value; }
        void* s44; public delegate*<CPaintControlPropertiesInterop*, int, void> SetTolerance { get => (delegate*<CPaintControlPropertiesInterop*, int, void>)s44; set => s44 = value; }
        void* s45; public delegate*<CPaintControlPropertiesInterop*, bool, void> SetAntialiasing { get => (delegate*<CPaintControlPropertiesInterop*, bool, void>)s45; set => s45 = value; }
        /// <summary>
        /// SetStampFile takes ATL.CString* only in this table; the other two tables take ck*.
        /// </summary>
        void* s46; public delegate*<CPaintControlPropertiesInterop*, ATL.CString*, void> SetStampFile { get => (delegate*<CPaintControlPropertiesInterop*, ATL.CString*, void>)s46; set => s46 = value; }
        void* s47; public delegate*<CPaintControlPropertiesInterop*, int, void> SetArrowStartWidth { get => (delegate*<CPaintControlPropertiesInterop*, int, void>)s47; set => s47 = value; }
        void* s48; public delegate*<CPaintControlPropertiesInterop*, int, void> SetArrowEndWidth { get => (delegate*<CPaintControlPropertiesInterop*, int, void>)s48; set => s48 = value; }
        void* s49; public delegate*<CPaintControlPropertiesInterop*, bool, void> SetCalloutGradient { get => (delegate*<CPaintControlPropertiesInterop*, bool, void>)s49; set => s49 = value; }
        void* s50; public delegate*<CPaintControlPropertiesInterop*, bool, void> SetCreateAsVector { get => (delegate*<CPaintControlPropertiesInterop*, bool, void>)s50; set => s50 = value; }
        void* s51; public delegate*<CPaintControlPropertiesInterop*, int, void> SetShadowOpacity { get => (delegate*<CPaintControlPropertiesInterop*, int, void>)s51; set => s51 = value; }
        void* s52; public delegate*<CPaintControlPropertiesInterop*, int, void> SetShadowBlur { get => (delegate*<CPaintControlPropertiesInterop*, int, void>)s52; set => s52 = value; }
        void* s53; public delegate*<CPaintControlPropertiesInterop*, CutOutType, void> SetCutOutStyle { get => (delegate*<CPaintControlPropertiesInterop*, CutOutType, void>)s53; set => s53 = value; }
        void* s54; public delegate*<CPaintControlPropertiesInterop*, int, void> SetMagnifyScale { get => (delegate*<CPaintControlPropertiesInterop*, int, void>)s54; set => s54 = value; }
        void* s55; public delegate*<CPaintControlPropertiesInterop*, int, void> SetSelectionMagicWandTolerance { get => (delegate*<CPaintControlPropertiesInterop*, int, void>)s55; set => s55 = value; }
        void* s56; public delegate*<CPaintControlPropertiesInterop*, int, void> SetSelectionMagicLassoTolerance { get => (delegate*<CPaintControlPropertiesInterop*, int, void>)s56; set => s56 = value; }
        void* s57; public delegate*<CPaintControlPropertiesInterop*, bool, void> SetGlobalColorSelection { get => (delegate*<CPaintControlPropertiesInterop*, bool, void>)s57; set => s57 = value; }
        void* s58; public delegate*<CPaintControlPropertiesInterop*, bool, void> SetIsLassoMode { get => (delegate*<CPaintControlPropertiesInterop*, bool, void>)s58; set => s58 = value; }
        void* s59; public delegate*<CPaintControlPropertiesInterop*, SelectionFillOptions, void> SetSelectionFillType { get => (delegate*<CPaintControlPropertiesInterop*, SelectionFillOptions, void>)s59; set => s59 = value; }
        void* s60; public delegate*<CPaintControlPropertiesInterop*, SelectionFillPresets, void> SetSelectionFillPreset { get => (delegate*<CPaintControlPropertiesInterop*, SelectionFillPresets, void>)s60; set => s60 = value; }
        void* s61; public delegate*<CPaintControlPropertiesInterop*, int, void> SetSelectionExemplarDetail { get => (delegate*<CPaintControlPropertiesInterop*, int, void>)s61; set => s61 = value; }
        void* s62; public delegate*<CPaintControlPropertiesInterop*, int, void> SetSelectionExemplarQuality { get => (delegate*<CPaintControlPropertiesInterop*, int, void>)s62; set => s62 = value; }
        /// <summary>
        /// Slot 63 starts the members of its own, with a Begin and End pair that take only the
        /// object.
        /// </summary>
        void* s63; public delegate*<CPaintControlPropertiesInterop*, void> SyncGlobalPropsWithCurrentPaintControlBegin { get => (delegate*<CPaintControlPropertiesInterop*, void>)s63; set => s63 = value; }
        void* s64; public delegate*<CPaintControlPropertiesInterop*, void> SyncGlobalPropsWithCurrentPaintControlEnd { get => (delegate*<CPaintControlPropertiesInterop*, void>)s64; set => s64 = value; }
        /// <summary>
        /// CreateQuickstyle and CanCreateQuickstyle both take a ToolMode; only the second returns a
        /// value.
        /// </summary>
        void* s65; public delegate*<CPaintControlPropertiesInterop*, ToolMode, void> CreateQuickstyle { get => (delegate*<CPaintControlPropertiesInterop*, ToolMode, void>)s65; set => s65 = value; }
        void* s66; public delegate*<CPaintControlPropertiesInterop*, ToolMode, bool> CanCreateQuickstyle { get => (delegate*<CPaintControlPropertiesInterop*, ToolMode, bool>)s66; set => s66 = value; }
        /// <summary>
        /// The last two slots take no arguments and return bool.
        /// </summary>
        void* s67; public delegate*<CPaintControlPropertiesInterop*, bool> SyncPaintControlWithCurrentGlobalProps { get => (delegate*<CPaintControlPropertiesInterop*, bool>)s67; set => s67 = value; }
        void* s68; public delegate*<CPaintControlPropertiesInterop*, bool> InteropUpdateInProgress { get => (delegate*<CPaintControlPropertiesInterop*, bool>)s68; set => s68 = value; }

        static IPaintControlPropertiesInteropVtbl* instance;

        internal static IPaintControlPropertiesInteropVtbl* Get()
        {
            if (instance != null) return instance;
            // 69 slots: 276 bytes on 32-bit, 552 on 64-bit.
            var v = (IPaintControlPropertiesInteropVtbl*)Module1.@new((uint)sizeof(IPaintControlPropertiesInteropVtbl));
            // The shared slots get PaintControl thunks rather than PaintProperties ones.
            v->SetToolMode = &Module1.PaintControlSetToolMode;
            v->SetThumbnail = &Module1.PaintControlSetThumbnail;
            v->SetSelectionToolShape = &Module1.PaintControlSetSelectionToolShape;
            v->SetOpacity = &Module1.PaintControlSetOpacity;
            v->SetStrokeWidth = &Module1.PaintControlSetStrokeWidth;
            v->SetForegroundArgb = &Module1.PaintControlSetForegroundArgb;
            v->SetForegroundRgb = &Module1.PaintControlSetForegroundRgb;
            v->SetBackgroundArgb = &Module1.PaintControlSetBackgroundArgb;
            v->SetBackgroundRgb = &Module1.PaintControlSetBackgroundRgb;
            v->SetShadowArgb = &Module1.PaintControlSetShadowArgb;
            v->SetShadowRgb = &Module1.PaintControlSetShadowRgb;
            v->SetFontFamily = &Module1.PaintControlSetFontFamily;
            v->SetFontSize = &Module1.PaintControlSetFontSize;
            v->SetToolPadding = &Module1.PaintControlSetToolPadding;
            v->SetToolMaxPadding = &Module1.PaintControlSetToolMaxPadding;
            v->SetLineDash = &Module1.PaintControlSetLineDash;
            v->SetArrowDash = &Module1.PaintControlSetArrowDash;
            v->SetToolDropShadow = &Module1.PaintControlSetToolDropShadow;
            v->SetLineType = &Module1.PaintControlSetLineType;
            v->SetArrowType = &Module1.PaintControlSetArrowType;
            v->SetLineStartCap = &Module1.PaintControlSetLineStartCap;
            v->SetLineEndCap = &Module1.PaintControlSetLineEndCap;
            v->SetArrowStyleStart = &Module1.PaintControlSetArrowStyleStart;
            v->SetArrowStyleEnd = &Module1.PaintControlSetArrowStyleEnd;
            v->SetArrowStartCap = &Module1.PaintControlSetArrowStartCap;
            v->SetArrowEndCap = &Module1.PaintControlSetArrowEndCap;
            v->SetShapeShape = &Module1.PaintControlSetShapeShape;
            v->SetCalloutShape = &Module1.PaintControlSetCalloutShape;
            v->SetStepStyle = &Module1.PaintControlSetStepStyle;
            v->SetStepSequenceType = &Module1.PaintControlSetStepSequenceType;
            v->SetStepValue = &Module1.PaintControlSetStepValue;
            v->SetStepSize = &Module1.PaintControlSetStepSize;
            v->SetSelectionBold = &Module1.PaintControlSetSelectionBold;
            v->SetSelectionItalic = &Module1.PaintControlSetSelectionItalic;
            v->SetSelectionUnderline = &Module1.PaintControlSetSelectionUnderline;
            v->SetSelectionRgb = &Module1.PaintControlSetSelectionRgb;
            v->SetTextOutlineRgb = &Module1.PaintControlSetTextOutlineRgb;
            v->SetTextOutlineWidth = &Module1.PaintControlSetTextOutlineWidth;
            v->SetPenShape = &Module1.PaintControlSetPenShape;
            v->SetBlurType = &Module1.PaintControlSetBlurType;
            v->SetBlurIntensity = &Module1.PaintControlSetBlurIntensity;
            v->SetToolTextHAlign = &Module1.PaintControlSetToolTextHAlign;
            v->SetToolTextVAlign = &Module1.PaintControlSetToolTextVAlign;
            v->SetShadowDirection = &Module1.PaintControlSetShadowDirection;
            v->SetTolerance = &Module1.PaintControlSetTolerance;
            v->SetAntialiasing = &Module1.PaintControlSetAntialiasing;
            v->SetStampFile = &Module1.PaintControlSetStampFile;
            v->SetArrowStartWidth = &Module1.PaintControlSetArrowStartWidth;
            v->SetArrowEndWidth = &Module1.PaintControlSetArrowEndWidth;
            v->SetCalloutGradient = &Module1.PaintControlSetCalloutGradient;
            v->SetCreateAsVector = &Module1.PaintControlSetCreateAsVector;
            v->SetShadowOpacity = &Module1.PaintControlSetShadowOpacity;
            v->SetShadowBlur = &Module1.PaintControlSetShadowBlur;
            v->SetCutOutStyle = &Module1.PaintControlSetCutOutStyle;
            v->SetMagnifyScale = &Module1.PaintControlSetMagnifyScale;
            v->SetSelectionMagicWandTolerance = &Module1.PaintControlSetSelectionMagicWandTolerance;
            v->SetSelectionMagicLassoTolerance = &Module1.PaintControlSetSelectionMagicLassoTolerance;
            v->SetGlobalColorSelection = &Module1.PaintControlSetGlobalColorSelection;
            v->SetIsLassoMode = &Module1.PaintControlSetIsLassoMode;
            v->SetSelectionFillType = &Module1.PaintControlSetSelectionFillType;
            v->SetSelectionFillPreset = &Module1.PaintControlSetSelectionFillPreset;
            v->SetSelectionExemplarDetail = &Module1.PaintControlSetSelectionExemplarDetail;
            v->SetSelectionExemplarQuality = &Module1.PaintControlSetSelectionExemplarQuality;
            // The six slots of its own follow the 63 shared ones in the same order as the fields.
            v->SyncGlobalPropsWithCurrentPaintControlBegin = &Module1.PaintControlSyncGlobalPropsWithCurrentPaintControlBegin;
            v->SyncGlobalPropsWithCurrentPaintControlEnd = &Module1.PaintControlSyncGlobalPropsWithCurrentPaintControlEnd;
            v->CreateQuickstyle = &Module1.PaintControlCreateQuickstyle;
            v->CanCreateQuickstyle = &Module1.PaintControlCanCreateQuickstyle;
            v->SyncPaintControlWithCurrentGlobalProps = &Module1.PaintControlSyncPaintControlWithCurrentGlobalProps;
            // InteropUpdateInProgress is slot 68, the last, at byte 272 on 32-bit or 544 on
            // 64-bit.
            v->InteropUpdateInProgress = &Module1.PaintControlInteropUpdateInProgress;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CTextFloaty.
    /// </summary>
    public unsafe struct ITextFloaty { public int vfptr; public ITextFloatyVtbl* Vtbl => (ITextFloatyVtbl*)(uint)vfptr; }

    /// <summary>
    /// Eight bytes, gcroot msclr.ds.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public unsafe struct CTextFloaty
    {
        [FieldOffset(0)] public ITextFloaty Base;
        [FieldOffset(4)] public msclr.ds Root;
        public ITextFloatyVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CTextFloaty: TextFloaty*.</summary>
    public unsafe struct ITextFloatyVtbl
    {
        /// <summary>
        /// Show takes and returns bool; the host sets its answer before calling it inside its
        /// printout.
        /// </summary>
        void* s0; public delegate*<CTextFloaty*, bool, bool> Show { get => (delegate*<CTextFloaty*, bool, bool>)s0; set => s0 = value; }
        /// <summary>
        /// The rectangle arrives by address.
        /// </summary>
        void* s1; public delegate*<CTextFloaty*, CRect*, void> SetFloatyPlacementRect { get => (delegate*<CTextFloaty*, CRect*, void>)s1; set => s1 = value; }
        /// <summary>
        /// Two queries returning bool with no arguments fill slots 2 and 3.
        /// </summary>
        void* s2; public delegate*<CTextFloaty*, bool> IsFloatyOpen { get => (delegate*<CTextFloaty*, bool>)s2; set => s2 = value; }
        void* s3; public delegate*<CTextFloaty*, bool> FloatyOpenOrRecentlyClosed { get => (delegate*<CTextFloaty*, bool>)s3; set => s3 = value; }

        static ITextFloatyVtbl* instance;

        internal static ITextFloatyVtbl* Get()
        {
            if (instance != null) return instance;
            // Four slots: 16 or 32 bytes.
            var v = (ITextFloatyVtbl*)Module1.@new((uint)sizeof(ITextFloatyVtbl));
            v->Show = &Module1.TextFloatyShow;
            v->SetFloatyPlacementRect = &Module1.TextFloatySetFloatyPlacementRect;
            v->IsFloatyOpen = &Module1.TextFloatyIsFloatyOpen;
            v->FloatyOpenOrRecentlyClosed = &Module1.TextFloatyFloatyOpenOrRecentlyClosed;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CInteropContextMenu.
    /// </summary>
    public unsafe struct IInteropContextMenu { public int vfptr; public IInteropContextMenuVtbl* Vtbl => (IInteropContextMenuVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructContextMenuRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CInteropContextMenu
    {
        /// <summary>
        /// Base and Root fill bytes 0 to 7; the remaining 4 of the 12 belong to no field.
        /// </summary>
        [FieldOffset(0)] public IInteropContextMenu Base;
        /// <summary>
        /// msclr.dr, a 4-byte field even though the object is 12 bytes.
        /// </summary>
        [FieldOffset(4)] public msclr.dr Root;
        public IInteropContextMenuVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CInteropContextMenu: ContextMenuShow.</summary>
    public unsafe struct IInteropContextMenuVtbl
    {
        /// <summary>
        /// Show takes the native menu and a controller by address; the host's menu lists its items
        /// by address in m_pData4.
        /// </summary>
        void* s0; public delegate*<CInteropContextMenu*, CInteropMenu*, IContextMenuController*, void> Show { get => (delegate*<CInteropContextMenu*, CInteropMenu*, IContextMenuController*, void>)s0; set => s0 = value; }

        static IInteropContextMenuVtbl* instance;

        internal static IInteropContextMenuVtbl* Get()
        {
            if (instance != null) return instance;
            // One slot, 4 or 8 bytes; cached after the first call.
            var v = (IInteropContextMenuVtbl*)Module1.@new((uint)sizeof(IInteropContextMenuVtbl));
            v->Show = &Module1.ContextMenuShow;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CQuickstylesPaintProperties.
    /// </summary>
    public unsafe struct IQuickstylesPaintProperties { public int vfptr; public IQuickstylesPaintPropertiesVtbl* Vtbl => (IQuickstylesPaintPropertiesVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructQuickstylesPaintPropertiesRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CQuickstylesPaintProperties
    {
        /// <summary>
        /// Base at 0 and Root at 4; bytes 8 to 11 belong to no field.
        /// </summary>
        [FieldOffset(0)] public IQuickstylesPaintProperties Base;
        /// <summary>
        /// msclr.dq.
        /// </summary>
        [FieldOffset(4)] public msclr.dq Root;
        public IQuickstylesPaintPropertiesVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CQuickstylesPaintProperties: Quickstyles* and CQuickstylesPaintProperties_*; the 63 slots of IPaintPropertiesInterop first, in its order.</summary>
    public unsafe struct IQuickstylesPaintPropertiesVtbl
    {
        /// <summary>
        /// The first 63 slots mirror IPaintPropertiesInteropVtbl; here SetFontFamily and
        /// SetStepValue take ATL.CString* while SetStampFile keeps ck*.
        /// </summary>
        void* s0; public delegate*<CQuickstylesPaintProperties*, ToolMode, void> SetToolMode { get => (delegate*<CQuickstylesPaintProperties*, ToolMode, void>)s0; set => s0 = value; }
        void* s1; public delegate*<CQuickstylesPaintProperties*, void*, void> SetThumbnail { get => (delegate*<CQuickstylesPaintProperties*, void*, void>)s1; set => s1 = value; }
        void* s2; public delegate*<CQuickstylesPaintProperties*, SelectionShape, void> SetSelectionToolShape { get => (delegate*<CQuickstylesPaintProperties*, SelectionShape, void>)s2; set => s2 = value; }
        void* s3; public delegate*<CQuickstylesPaintProperties*, int, void> SetOpacity { get => (delegate*<CQuickstylesPaintProperties*, int, void>)s3; set => s3 = value; }
        void* s4; public delegate*<CQuickstylesPaintProperties*, int, void> SetStrokeWidth { get => (delegate*<CQuickstylesPaintProperties*, int, void>)s4; set => s4 = value; }
        void* s5; public delegate*<CQuickstylesPaintProperties*, int, int, int, int, void> SetForegroundArgb { get => (delegate*<CQuickstylesPaintProperties*, int, int, int, int, void>)s5; set => s5 = value; }
        void* s6; public delegate*<CQuickstylesPaintProperties*, int, int, int, void> SetForegroundRgb { get => (delegate*<CQuickstylesPaintProperties*, int, int, int, void>)s6; set => s6 = value; }
        void* s7; public delegate*<CQuickstylesPaintProperties*, int, int, int, int, void> SetBackgroundArgb { get => (delegate*<CQuickstylesPaintProperties*, int, int, int, int, void>)s7; set => s7 = value; }
        void* s8; public delegate*<CQuickstylesPaintProperties*, int, int, int, void> SetBackgroundRgb { get => (delegate*<CQuickstylesPaintProperties*, int, int, int, void>)s8; set => s8 = value; }
        void* s9; public delegate*<CQuickstylesPaintProperties*, int, int, int, int, void> SetShadowArgb { get => (delegate*<CQuickstylesPaintProperties*, int, int, int, int, void>)s9; set => s9 = value; }
        void* s10; public delegate*<CQuickstylesPaintProperties*, int, int, int, void> SetShadowRgb { get => (delegate*<CQuickstylesPaintProperties*, int, int, int, void>)s10; set => s10 = value; }
        /// <summary>
        /// ATL.CString*, as in the PaintControl table.
        /// </summary>
        void* s11; public delegate*<CQuickstylesPaintProperties*, ATL.CString*, void> SetFontFamily { get => (delegate*<CQuickstylesPaintProperties*, ATL.CString*, void>)s11; set => s11 = value; }
        void* s12; public delegate*<CQuickstylesPaintProperties*, int, void> SetFontSize { get => (delegate*<CQuickstylesPaintProperties*, int, void>)s12; set => s12 = value; }
        void* s13; public delegate*<CQuickstylesPaintProperties*, int, void> SetToolPadding { get => (delegate*<CQuickstylesPaintProperties*, int, void>)s13; set => s13 = value; }
        void* s14; public delegate*<CQuickstylesPaintProperties*, int, void> SetToolMaxPadding { get => (delegate*<CQuickstylesPaintProperties*, int, void>)s14; set => s14 = value; }
        void* s15; public delegate*<CQuickstylesPaintProperties*, LineDash, void> SetLineDash { get => (delegate*<CQuickstylesPaintProperties*, LineDash, void>)s15; set => s15 = value; }
        void* s16; public delegate*<CQuickstylesPaintProperties*, LineDash, void> SetArrowDash { get => (delegate*<CQuickstylesPaintProperties*, LineDash, void>)s16; set => s16 = value; }
        void* s17; public delegate*<CQuickstylesPaintProperties*, bool, void> SetToolDropShadow { get => (delegate*<CQuickstylesPaintProperties*, bool, void>)s17; set => s17 = value; }
        void* s18; public delegate*<CQuickstylesPaintProperties*, LineType, void> SetLineType { get => (delegate*<CQuickstylesPaintProperties*, LineType, void>)s18; set => s18 = value; }
        void* s19; public delegate*<CQuickstylesPaintProperties*, LineType, void> SetArrowType { get => (delegate*<CQuickstylesPaintProperties*, LineType, void>)s19; set => s19 = value; }
        void* s20; public delegate*<CQuickstylesPaintProperties*, LineCap, void> SetLineStartCap { get => (delegate*<CQuickstylesPaintProperties*, LineCap, void>)s20; set => s20 = value; }
        void* s21; public delegate*<CQuickstylesPaintProperties*, LineCap, void> SetLineEndCap { get => (delegate*<CQuickstylesPaintProperties*, LineCap, void>)s21; set => s21 = value; }
        void* s22; public delegate*<CQuickstylesPaintProperties*, ArrowStyle, void> SetArrowStyleStart { get => (delegate*<CQuickstylesPaintProperties*, ArrowStyle, void>)s22; set => s22 = value; }
        void* s23; public delegate*<CQuickstylesPaintProperties*, ArrowStyle, void> SetArrowStyleEnd { get => (delegate*<CQuickstylesPaintProperties*, ArrowStyle, void>)s23; set => s23 = value; }
        void* s24; public delegate*<CQuickstylesPaintProperties*, LineCap, void> SetArrowStartCap { get => (delegate*<CQuickstylesPaintProperties*, LineCap, void>)s24; set => s24 = value; }
        void* s25; public delegate*<CQuickstylesPaintProperties*, LineCap, void> SetArrowEndCap { get => (delegate*<CQuickstylesPaintProperties*, LineCap, void>)s25; set => s25 = value; }
        void* s26; public delegate*<CQuickstylesPaintProperties*, ShapeShape, void> SetShapeShape { get => (delegate*<CQuickstylesPaintProperties*, ShapeShape, void>)s26; set => s26 = value; }
        void* s27; public delegate*<CQuickstylesPaintProperties*, CalloutShape, void> SetCalloutShape { get => (delegate*<CQuickstylesPaintProperties*, CalloutShape, void>)s27; set => s27 = value; }
        void* s28; public delegate*<CQuickstylesPaintProperties*, StepStyle, void> SetStepStyle { get => (delegate*<CQuickstylesPaintProperties*, StepStyle, void>)s28; set => s28 = value; }
        void* s29; public delegate*<CQuickstylesPaintProperties*, StepSequenceType, void> SetStepSequenceType { get => (delegate*<CQuickstylesPaintProperties*, StepSequenceType, void>)s29; set => s29 = value; }
        void* s30; public delegate*<CQuickstylesPaintProperties*, ATL.CString*, void> SetStepValue { get => (delegate*<CQuickstylesPaintProperties*, ATL.CString*, void>)s30; set => s30 = value; }
        void* s31; public delegate*<CQuickstylesPaintProperties*, int, int, void> SetStepSize { get => (delegate*<CQuickstylesPaintProperties*, int, int, void>)s31; set => s31 = value; }
        void* s32; public delegate*<CQuickstylesPaintProperties*, bool, void> SetSelectionBold { get => (delegate*<CQuickstylesPaintProperties*, bool, void>)s32; set => s32 = value; }
        void* s33; public delegate*<CQuickstylesPaintProperties*, bool, void> SetSelectionItalic { get => (delegate*<CQuickstylesPaintProperties*, bool, void>)s33; set => s33 = value; }
        void* s34; public delegate*<CQuickstylesPaintProperties*, bool, void> SetSelectionUnderline { get => (delegate*<CQuickstylesPaintProperties*, bool, void>)s34; set => s34 = value; }
        void* s35; public delegate*<CQuickstylesPaintProperties*, int, int, int, void> SetSelectionRgb { get => (delegate*<CQuickstylesPaintProperties*, int, int, int, void>)s35; set => s35 = value; }
        void* s36; public delegate*<CQuickstylesPaintProperties*, int, int, int, void> SetTextOutlineRgb { get => (delegate*<CQuickstylesPaintProperties*, int, int, int, void>)s36; set => s36 = value; }
        void* s37; public delegate*<CQuickstylesPaintProperties*, int, void> SetTextOutlineWidth { get => (delegate*<CQuickstylesPaintProperties*, int, void>)s37; set => s37 = value; }
        void* s38; public delegate*<CQuickstylesPaintProperties*, PenShape, void> SetPenShape { get => (delegate*<CQuickstylesPaintProperties*, PenShape, void>)s38; set => s38 = value; }
        void* s39; public delegate*<CQuickstylesPaintProperties*, BlurType, void> SetBlurType { get => (delegate*<CQuickstylesPaintProperties*, BlurType, void>)s39; set => s39 = value; }
        void* s40; public delegate*<CQuickstylesPaintProperties*, int, void> SetBlurIntensity { get => (delegate*<CQuickstylesPaintProperties*, int, void>)s40; set => s40 = value; }
        void* s41; public delegate*<CQuickstylesPaintProperties*, ToolTextHAlign, void> SetToolTextHAlign { get => (delegate*<CQuickstylesPaintProperties*, ToolTextHAlign, void>)s41; set => s41 = value; }
        void* s42; public delegate*<CQuickstylesPaintProperties*, ToolTextVAlign, void> SetToolTextVAlign { get => (delegate*<CQuickstylesPaintProperties*, ToolTextVAlign, void>)s42; set => s42 = value; }
        void* s43; public delegate*<CQuickstylesPaintProperties*, double, double, void> SetShadowDirection { get => (delegate*<CQuickstylesPaintProperties*, double, double, void>)s43; set => s43 = value; }
        void* s44; public delegate*<CQuickstylesPaintProperties*, int, void> SetTolerance { get => (delegate*<CQuickstylesPaintProperties*, int, void>)s44; set => s44 = value; }
        void* s45; public delegate*<CQuickstylesPaintProperties*, bool, void> SetAntialiasing { get => (delegate*<CQuickstylesPaintProperties*, bool, void>)s45; set => s45 = value; }
        /// <summary>
        /// ck* here, matching the paint properties table rather than the PaintControl one.
        /// </summary>
        void* s46; public delegate*<CQuickstylesPaintProperties*, ck*, void> SetStampFile { get => (delegate*<CQuickstylesPaintProperties*, ck*, void>)s46; set => s46 = value; }
        void* s47; public delegate*<CQuickstylesPaintProperties*, int, void> SetArrowStartWidth { get => (delegate*<CQuickstylesPaintProperties*, int, void>)s47; set => s47 = value; }
        void* s48; public delegate*<CQuickstylesPaintProperties*, int, void> SetArrowEndWidth { get => (delegate*<CQuickstylesPaintProperties*, int, void>)s48; set => s48 = value; }
        void* s49; public delegate*<CQuickstylesPaintProperties*, bool, void> SetCalloutGradient { get => (delegate*<CQuickstylesPaintProperties*, bool, void>)s49; set => s49 = value; }
        void* s50; public delegate*<CQuickstylesPaintProperties*, bool, void> SetCreateAsVector { get => (delegate*<CQuickstylesPaintProperties*, bool, void>)s50; set => s50 = value; }
        void* s51; public delegate*<CQuickstylesPaintProperties*, int, void> SetShadowOpacity { get => (delegate*<CQuickstylesPaintProperties*, int, void>)s51; set => s51 = value; }
        void* s52; public delegate*<CQuickstylesPaintProperties*, int, void> SetShadowBlur { get => (delegate*<CQuickstylesPaintProperties*, int, void>)s52; set => s52 = value; }
        void* s53; public delegate*<CQuickstylesPaintProperties*, CutOutType, void> SetCutOutStyle { get => (delegate*<CQuickstylesPaintProperties*, CutOutType, void>)s53; set => s53 = value; }
        void* s54; public delegate*<CQuickstylesPaintProperties*, int, void> SetMagnifyScale { get => (delegate*<CQuickstylesPaintProperties*, int, void>)s54; set => s54 = value; }
        void* s55; public delegate*<CQuickstylesPaintProperties*, int, void> SetSelectionMagicWandTolerance { get => (delegate*<CQuickstylesPaintProperties*, int, void>)s55; set => s55 = value; }
        void* s56; public delegate*<CQuickstylesPaintProperties*, int, void> SetSelectionMagicLassoTolerance { get => (delegate*<CQuickstylesPaintProperties*, int, void>)s56; set => s56 = value; }
        void* s57; public delegate*<CQuickstylesPaintProperties*, bool, void> SetGlobalColorSelection { get => (delegate*<CQuickstylesPaintProperties*, bool, void>)s57; set => s57 = value; }
        void* s58; public delegate*<CQuickstylesPaintProperties*, bool, void> SetIsLassoMode { get => (delegate*<CQuickstylesPaintProperties*, bool, void>)s58; set => s58 = value; }
        void* s59; public delegate*<CQuickstylesPaintProperties*, SelectionFillOptions, void> SetSelectionFillType { get => (delegate*<CQuickstylesPaintProperties*, SelectionFillOptions, void>)s59; set => s59 = value; }
        void* s60; public delegate*<CQuickstylesPaintProperties*, SelectionFillPresets, void> SetSelectionFillPreset { get => (delegate*<CQuickstylesPaintProperties*, SelectionFillPresets, void>)s60; set => s60 = value; }
        void* s61; public delegate*<CQuickstylesPaintProperties*, int, void> SetSelectionExemplarDetail { get => (delegate*<CQuickstylesPaintProperties*, int, void>)s61; set => s61 = value; }
        void* s62; public delegate*<CQuickstylesPaintProperties*, int, void> SetSelectionExemplarQuality { get => (delegate*<CQuickstylesPaintProperties*, int, void>)s62; set => s62 = value; }
        /// <summary>
        /// Slots 63 and 64 are its own: AddToQuickstyles by ToolMode, and AddToStampGroup by
        /// ATL.CString*.
        /// </summary>
        void* s63; public delegate*<CQuickstylesPaintProperties*, ToolMode, void> AddToQuickstyles { get => (delegate*<CQuickstylesPaintProperties*, ToolMode, void>)s63; set => s63 = value; }
        void* s64; public delegate*<CQuickstylesPaintProperties*, ATL.CString*, void> AddToStampGroup { get => (delegate*<CQuickstylesPaintProperties*, ATL.CString*, void>)s64; set => s64 = value; }

        static IQuickstylesPaintPropertiesVtbl* instance;

        internal static IQuickstylesPaintPropertiesVtbl* Get()
        {
            if (instance != null) return instance;
            // 65 slots: 260 bytes on 32-bit, 520 on 64-bit.
            var v = (IQuickstylesPaintPropertiesVtbl*)Module1.@new((uint)sizeof(IQuickstylesPaintPropertiesVtbl));
            // Slots 0 to 38 get thunks from the Quickstyles* group.
            v->SetToolMode = &Module1.QuickstylesSetToolMode;
            v->SetThumbnail = &Module1.QuickstylesSetThumbnail;
            v->SetSelectionToolShape = &Module1.QuickstylesSetSelectionToolShape;
            v->SetOpacity = &Module1.QuickstylesSetOpacity;
            v->SetStrokeWidth = &Module1.QuickstylesSetStrokeWidth;
            v->SetForegroundArgb = &Module1.QuickstylesSetForegroundArgb;
            v->SetForegroundRgb = &Module1.QuickstylesSetForegroundRgb;
            v->SetBackgroundArgb = &Module1.QuickstylesSetBackgroundArgb;
            v->SetBackgroundRgb = &Module1.QuickstylesSetBackgroundRgb;
            v->SetShadowArgb = &Module1.QuickstylesSetShadowArgb;
            v->SetShadowRgb = &Module1.QuickstylesSetShadowRgb;
            v->SetFontFamily = &Module1.QuickstylesSetFontFamily;
            v->SetFontSize = &Module1.QuickstylesSetFontSize;
            v->SetToolPadding = &Module1.QuickstylesSetToolPadding;
            v->SetToolMaxPadding = &Module1.QuickstylesSetToolMaxPadding;
            v->SetLineDash = &Module1.QuickstylesSetLineDash;
            v->SetArrowDash = &Module1.QuickstylesSetArrowDash;
            v->SetToolDropShadow = &Module1.QuickstylesSetToolDropShadow;
            v->SetLineType = &Module1.QuickstylesSetLineType;
            v->SetArrowType = &Module1.QuickstylesSetArrowType;
            v->SetLineStartCap = &Module1.QuickstylesSetLineStartCap;
            v->SetLineEndCap = &Module1.QuickstylesSetLineEndCap;
            v->SetArrowStyleStart = &Module1.QuickstylesSetArrowStyleStart;
            v->SetArrowStyleEnd = &Module1.QuickstylesSetArrowStyleEnd;
            v->SetArrowStartCap = &Module1.QuickstylesSetArrowStartCap;
            v->SetArrowEndCap = &Module1.QuickstylesSetArrowEndCap;
            v->SetShapeShape = &Module1.QuickstylesSetShapeShape;
            v->SetCalloutShape = &Module1.QuickstylesSetCalloutShape;
            v->SetStepStyle = &Module1.QuickstylesSetStepStyle;
            v->SetStepSequenceType = &Module1.QuickstylesSetStepSequenceType;
            v->SetStepValue = &Module1.QuickstylesSetStepValue;
            v->SetStepSize = &Module1.QuickstylesSetStepSize;
            v->SetSelectionBold = &Module1.QuickstylesSetSelectionBold;
            v->SetSelectionItalic = &Module1.QuickstylesSetSelectionItalic;
            v->SetSelectionUnderline = &Module1.QuickstylesSetSelectionUnderline;
            v->SetSelectionRgb = &Module1.QuickstylesSetSelectionRgb;
            v->SetTextOutlineRgb = &Module1.QuickstylesSetTextOutlineRgb;
            v->SetTextOutlineWidth = &Module1.QuickstylesSetTextOutlineWidth;
            v->SetPenShape = &Module1.QuickstylesSetPenShape;
            // From SetBlurType, slot 39, the thunks come from the CQuickstylesPaintProperties_
            // group instead of Quickstyles*; the slot layout is unchanged.
            v->SetBlurType = &Module1.CQuickstylesPaintProperties_SetBlurType;
            v->SetBlurIntensity = &Module1.CQuickstylesPaintProperties_SetBlurIntensity;
            v->SetToolTextHAlign = &Module1.CQuickstylesPaintProperties_SetToolTextHAlign;
            v->SetToolTextVAlign = &Module1.CQuickstylesPaintProperties_SetToolTextVAlign;
            v->SetShadowDirection = &Module1.CQuickstylesPaintProperties_SetShadowDirection;
            v->SetTolerance = &Module1.CQuickstylesPaintProperties_SetTolerance;
            v->SetAntialiasing = &Module1.CQuickstylesPaintProperties_SetAntialiasing;
            v->SetStampFile = &Module1.CQuickstylesPaintProperties_SetStampFile;
            v->SetArrowStartWidth = &Module1.CQuickstylesPaintProperties_SetArrowStartWidth;
            v->SetArrowEndWidth = &Module1.CQuickstylesPaintProperties_SetArrowEndWidth;
            v->SetCalloutGradient = &Module1.CQuickstylesPaintProperties_SetCalloutGradient;
            v->SetCreateAsVector = &Module1.CQuickstylesPaintProperties_SetCreateAsVector;
            v->SetShadowOpacity = &Module1.CQuickstylesPaintProperties_SetShadowOpacity;
            v->SetShadowBlur = &Module1.CQuickstylesPaintProperties_SetShadowBlur;
            v->SetCutOutStyle = &Module1.CQuickstylesPaintProperties_SetCutOutStyle;
            v->SetMagnifyScale = &Module1.CQuickstylesPaintProperties_SetMagnifyScale;
            v->SetSelectionMagicWandTolerance = &Module1.CQuickstylesPaintProperties_SetSelectionMagicWandTolerance;
            v->SetSelectionMagicLassoTolerance = &Module1.CQuickstylesPaintProperties_SetSelectionMagicLassoTolerance;
            v->SetGlobalColorSelection = &Module1.CQuickstylesPaintProperties_SetGlobalColorSelection;
            v->SetIsLassoMode = &Module1.CQuickstylesPaintProperties_SetIsLassoMode;
            v->SetSelectionFillType = &Module1.CQuickstylesPaintProperties_SetSelectionFillType;
            v->SetSelectionFillPreset = &Module1.CQuickstylesPaintProperties_SetSelectionFillPreset;
            v->SetSelectionExemplarDetail = &Module1.CQuickstylesPaintProperties_SetSelectionExemplarDetail;
            v->SetSelectionExemplarQuality = &Module1.CQuickstylesPaintProperties_SetSelectionExemplarQuality;
            // The two slots of its own take Quickstyles* thunks again.
            v->AddToQuickstyles = &Module1.QuickstylesAddToQuickstyles;
            v->AddToStampGroup = &Module1.QuickstylesAddToStampGroup;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CInteropToolGalleryManager.
    /// </summary>
    public unsafe struct IInteropToolGalleryManager { public int vfptr; public IInteropToolGalleryManagerVtbl* Vtbl => (IInteropToolGalleryManagerVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructToolGalleryManagerRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CInteropToolGalleryManager
    {
        /// <summary>
        /// Twelve bytes in all; Base and Root cover the first eight.
        /// </summary>
        [FieldOffset(0)] public IInteropToolGalleryManager Base;
        /// <summary>
        /// msclr.dp.
        /// </summary>
        [FieldOffset(4)] public msclr.dp Root;
        public IInteropToolGalleryManagerVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CInteropToolGalleryManager: CInteropToolGalleryManager_*.</summary>
    public unsafe struct IInteropToolGalleryManagerVtbl
    {
        /// <summary>
        /// SaveQuickstyles takes only the object; AddStampCategory in slot 1 takes a ck*.
        /// </summary>
        void* s0; public delegate*<CInteropToolGalleryManager*, void> SaveQuickstyles { get => (delegate*<CInteropToolGalleryManager*, void>)s0; set => s0 = value; }
        void* s1; public delegate*<CInteropToolGalleryManager*, ck*, void> AddStampCategory { get => (delegate*<CInteropToolGalleryManager*, ck*, void>)s1; set => s1 = value; }

        static IInteropToolGalleryManagerVtbl* instance;

        internal static IInteropToolGalleryManagerVtbl* Get()
        {
            if (instance != null) return instance;
            // Two slots: 8 bytes on 32-bit, 16 on 64-bit.
            var v = (IInteropToolGalleryManagerVtbl*)Module1.@new((uint)sizeof(IInteropToolGalleryManagerVtbl));
            v->SaveQuickstyles = &Module1.CInteropToolGalleryManager_SaveQuickstyles;
            v->AddStampCategory = &Module1.CInteropToolGalleryManager_AddStampCategory;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CThemeManagerInterop.
    /// </summary>
    public unsafe struct IThemeManagerInterop { public int vfptr; public IThemeManagerInteropVtbl* Vtbl => (IThemeManagerInteropVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructThemeManagerRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CThemeManagerInterop
    {
        /// <summary>
        /// Base at 0, Root at 4, within the 12-byte object.
        /// </summary>
        [FieldOffset(0)] public IThemeManagerInterop Base;
        /// <summary>
        /// msclr.dn.
        /// </summary>
        [FieldOffset(4)] public msclr.dn Root;
        public IThemeManagerInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CThemeManagerInterop: CThemeManagerInterop_*.</summary>
    public unsafe struct IThemeManagerInteropVtbl
    {
        /// <summary>
        /// IsCustomToolTheme takes no arguments and returns bool.
        /// </summary>
        void* s0; public delegate*<CThemeManagerInterop*, bool> IsCustomToolTheme { get => (delegate*<CThemeManagerInterop*, bool>)s0; set => s0 = value; }
        /// <summary>
        /// A ck* and a bool; the host sends a file name and true.
        /// </summary>
        void* s1; public delegate*<CThemeManagerInterop*, ck*, bool, void> ImportToolTheme { get => (delegate*<CThemeManagerInterop*, ck*, bool, void>)s1; set => s1 = value; }

        static IThemeManagerInteropVtbl* instance;

        internal static IThemeManagerInteropVtbl* Get()
        {
            if (instance != null) return instance;
            // Two slots, 8 or 16 bytes.
            var v = (IThemeManagerInteropVtbl*)Module1.@new((uint)sizeof(IThemeManagerInteropVtbl));
            v->IsCustomToolTheme = &Module1.CThemeManagerInterop_IsCustomToolTheme;
            v->ImportToolTheme = &Module1.CThemeManagerInterop_ImportToolTheme;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CTaggingInterop.
    /// </summary>
    public unsafe struct ITaggingInterop { public int vfptr; public ITaggingInteropVtbl* Vtbl => (ITaggingInteropVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructTaggingRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CTaggingInterop
    {
        /// <summary>
        /// Base at 0, Root at 4, within 12 bytes.
        /// </summary>
        [FieldOffset(0)] public ITaggingInterop Base;
        /// <summary>
        /// msclr.dm.
        /// </summary>
        [FieldOffset(4)] public msclr.dm Root;
        public ITaggingInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CTaggingInterop: CTaggingInterop_*.</summary>
    public unsafe struct ITaggingInteropVtbl
    {
        /// <summary>
        /// UpdateTags and UpdateAllTags share one signature, each taking a CTagList by address.
        /// </summary>
        void* s0; public delegate*<CTaggingInterop*, CTagList*, void> UpdateTags { get => (delegate*<CTaggingInterop*, CTagList*, void>)s0; set => s0 = value; }
        void* s1; public delegate*<CTaggingInterop*, CTagList*, void> UpdateAllTags { get => (delegate*<CTaggingInterop*, CTagList*, void>)s1; set => s1 = value; }

        static ITaggingInteropVtbl* instance;

        internal static ITaggingInteropVtbl* Get()
        {
            if (instance != null) return instance;
            // Two slots, 8 or 16 bytes.
            var v = (ITaggingInteropVtbl*)Module1.@new((uint)sizeof(ITaggingInteropVtbl));
            v->UpdateTags = &Module1.CTaggingInterop_UpdateTags;
            v->UpdateAllTags = &Module1.CTaggingInterop_UpdateAllTags;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CNewImageDialog.
    /// </summary>
    public unsafe struct INewImageDialog { public int vfptr; public INewImageDialogVtbl* Vtbl => (INewImageDialogVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructNewImageDialogRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CNewImageDialog
    {
        [FieldOffset(0)] public INewImageDialog Base;
        /// <summary>
        /// msclr.dl, at offset 4 of the 12-byte object.
        /// </summary>
        [FieldOffset(4)] public msclr.dl Root;
        public INewImageDialogVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CNewImageDialog: CNewImageDialog_Show.</summary>
    public unsafe struct INewImageDialogVtbl
    {
        /// <summary>
        /// A controller followed by six ints; the host sends 800, 600 and four 255s.
        /// </summary>
        void* s0; public delegate*<CNewImageDialog*, INewImageController*, int, int, int, int, int, int, void> Show { get => (delegate*<CNewImageDialog*, INewImageController*, int, int, int, int, int, int, void>)s0; set => s0 = value; }

        static INewImageDialogVtbl* instance;

        internal static INewImageDialogVtbl* Get()
        {
            if (instance != null) return instance;
            // One slot, 4 or 8 bytes.
            var v = (INewImageDialogVtbl*)Module1.@new((uint)sizeof(INewImageDialogVtbl));
            v->Show = &Module1.CNewImageDialog_Show;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CDetailsView.
    /// </summary>
    public unsafe struct IDetailsView { public int vfptr; public IDetailsViewVtbl* Vtbl => (IDetailsViewVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructDetailsViewRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CDetailsView
    {
        [FieldOffset(0)] public IDetailsView Base;
        /// <summary>
        /// msclr.dk, at offset 4 of the 12-byte object.
        /// </summary>
        [FieldOffset(4)] public msclr.dk Root;
        public IDetailsViewVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CDetailsView: CDetailsView_*.</summary>
    public unsafe struct IDetailsViewVtbl
    {
        /// <summary>
        /// The details list arrives by address; ShowCurrentDocumentDetails in slot 1 takes nothing
        /// else.
        /// </summary>
        void* s0; public delegate*<CDetailsView*, CInteropDetailsList*, void> UpdateDetails { get => (delegate*<CDetailsView*, CInteropDetailsList*, void>)s0; set => s0 = value; }
        void* s1; public delegate*<CDetailsView*, void> ShowCurrentDocumentDetails { get => (delegate*<CDetailsView*, void>)s1; set => s1 = value; }

        static IDetailsViewVtbl* instance;

        internal static IDetailsViewVtbl* Get()
        {
            if (instance != null) return instance;
            // Two slots, 8 or 16 bytes.
            var v = (IDetailsViewVtbl*)Module1.@new((uint)sizeof(IDetailsViewVtbl));
            v->UpdateDetails = &Module1.CDetailsView_UpdateDetails;
            v->ShowCurrentDocumentDetails = &Module1.CDetailsView_ShowCurrentDocumentDetails;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CEditorOptionsInterop.
    /// </summary>
    public unsafe struct IEditorOptionsInterop { public int vfptr; public IEditorOptionsInteropVtbl* Vtbl => (IEditorOptionsInteropVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructEditorOptionsRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CEditorOptionsInterop
    {
        [FieldOffset(0)] public IEditorOptionsInterop Base;
        /// <summary>
        /// msclr.dj, at offset 4 of the 12-byte object.
        /// </summary>
        [FieldOffset(4)] public msclr.dj Root;
        public IEditorOptionsInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CEditorOptionsInterop: CEditorOptionsInterop_SetEditorOptions.</summary>
    public unsafe struct IEditorOptionsInteropVtbl
    {
        /// <summary>
        /// The whole options record arrives by one address; the host builds it with New.
        /// </summary>
        void* s0; public delegate*<CEditorOptionsInterop*, CEditorOptions*, void> SetEditorOptions { get => (delegate*<CEditorOptionsInterop*, CEditorOptions*, void>)s0; set => s0 = value; }

        static IEditorOptionsInteropVtbl* instance;

        internal static IEditorOptionsInteropVtbl* Get()
        {
            if (instance != null) return instance;
            // One slot, 4 or 8 bytes.
            var v = (IEditorOptionsInteropVtbl*)Module1.@new((uint)sizeof(IEditorOptionsInteropVtbl));
            v->SetEditorOptions = &Module1.CEditorOptionsInterop_SetEditorOptions;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CSidePanelInterop.
    /// </summary>
    public unsafe struct ISidePanelInterop { public int vfptr; public ISidePanelInteropVtbl* Vtbl => (ISidePanelInteropVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructSidePanelRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CSidePanelInterop
    {
        [FieldOffset(0)] public ISidePanelInterop Base;
        /// <summary>
        /// msclr.di, at offset 4 of the 12-byte object.
        /// </summary>
        [FieldOffset(4)] public msclr.di Root;
        public ISidePanelInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CSidePanelInterop: CSidePanelInterop_*; the 8 slots of IPanelInterop first, in its order.</summary>
    public unsafe struct ISidePanelInteropVtbl
    {
        /// <summary>
        /// Only the eight shared panel slots, none of its own, so the table is the size of
        /// IPanelInteropVtbl: 32 bytes on 32-bit, 64 on 64-bit.
        /// </summary>
        void* s0; public delegate*<CSidePanelInterop*, PanelOrientation> GetPanelOrientation { get => (delegate*<CSidePanelInterop*, PanelOrientation>)s0; set => s0 = value; }
        void* s1; public delegate*<CSidePanelInterop*, CSize*, void> SetSize { get => (delegate*<CSidePanelInterop*, CSize*, void>)s1; set => s1 = value; }
        void* s2; public delegate*<CSidePanelInterop*, CSize*, CSize*> GetSize { get => (delegate*<CSidePanelInterop*, CSize*, CSize*>)s2; set => s2 = value; }
        void* s3; public delegate*<CSidePanelInterop*, void*, void> CreatePanelContainer { get => (delegate*<CSidePanelInterop*, void*, void>)s3; set => s3 = value; }
        void* s4; public delegate*<CSidePanelInterop*, IPanelController*, void> SetPanelController { get => (delegate*<CSidePanelInterop*, IPanelController*, void>)s4; set => s4 = value; }
        void* s5; public delegate*<CSidePanelInterop*, void*, int, void*, void*, int, int, int, bool> TranslateAccel { get => (delegate*<CSidePanelInterop*, void*, int, void*, void*, int, int, int, bool>)s5; set => s5 = value; }
        void* s6; public delegate*<CSidePanelInterop*, void*, int, void*, void*, int, int, int, bool> TranslateChar { get => (delegate*<CSidePanelInterop*, void*, int, void*, void*, int, int, int, bool>)s6; set => s6 = value; }
        void* s7; public delegate*<CSidePanelInterop*, void*, int, void*, void*, int, int, int, bool> OnMnemonic { get => (delegate*<CSidePanelInterop*, void*, int, void*, void*, int, int, int, bool>)s7; set => s7 = value; }

        static ISidePanelInteropVtbl* instance;

        internal static ISidePanelInteropVtbl* Get()
        {
            if (instance != null) return instance;
            var v = (ISidePanelInteropVtbl*)Module1.@new((uint)sizeof(ISidePanelInteropVtbl));
            // Each shared slot gets a CSidePanelInterop_ thunk.
            v->GetPanelOrientation = &Module1.CSidePanelInterop_GetPanelOrientation;
            v->SetSize = &Module1.CSidePanelInterop_SetSize;
            v->GetSize = &Module1.CSidePanelInterop_GetSize;
            v->CreatePanelContainer = &Module1.CSidePanelInterop_CreatePanelContainer;
            v->SetPanelController = &Module1.CSidePanelInterop_SetPanelController;
            v->TranslateAccel = &Module1.CSidePanelInterop_TranslateAccel;
            v->TranslateChar = &Module1.CSidePanelInterop_TranslateChar;
            v->OnMnemonic = &Module1.CSidePanelInterop_OnMnemonic;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CWindowCommandManagerInterop.
    /// </summary>
    public unsafe struct IWindowCommandManagerInterop { public int vfptr; public IWindowCommandManagerInteropVtbl* Vtbl => (IWindowCommandManagerInteropVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructWindowCommandManagerRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CWindowCommandManagerInterop
    {
        [FieldOffset(0)] public IWindowCommandManagerInterop Base;
        /// <summary>
        /// msclr.dh, at offset 4 of the 12-byte object.
        /// </summary>
        [FieldOffset(4)] public msclr.dh Root;
        public IWindowCommandManagerInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CWindowCommandManagerInterop: CWindowCommandManagerInterop_*.</summary>
    public unsafe struct IWindowCommandManagerInteropVtbl
    {
        /// <summary>
        /// Ten parameterless bool slots: five *Enabled queries in slots 0 to 4, then the five
        /// matching On* actions in slots 5 to 9, in the same Cut, Copy, Paste, Undo, Redo order.
        /// </summary>
        void* s0; public delegate*<CWindowCommandManagerInterop*, bool> EditCutEnabled { get => (delegate*<CWindowCommandManagerInterop*, bool>)s0; set => s0 = value; }
        void* s1; public delegate*<CWindowCommandManagerInterop*, bool> EditCopyEnabled { get => (delegate*<CWindowCommandManagerInterop*, bool>)s1; set => s1 = value; }
        void* s2; public delegate*<CWindowCommandManagerInterop*, bool> EditPasteEnabled { get => (delegate*<CWindowCommandManagerInterop*, bool>)s2; set => s2 = value; }
        void* s3; public delegate*<CWindowCommandManagerInterop*, bool> EditUndoEnabled { get => (delegate*<CWindowCommandManagerInterop*, bool>)s3; set => s3 = value; }
        void* s4; public delegate*<CWindowCommandManagerInterop*, bool> EditRedoEnabled { get => (delegate*<CWindowCommandManagerInterop*, bool>)s4; set => s4 = value; }
        void* s5; public delegate*<CWindowCommandManagerInterop*, bool> OnEditCut { get => (delegate*<CWindowCommandManagerInterop*, bool>)s5; set => s5 = value; }
        /// <summary>
        /// OnEditCopy returns bool too; the host prints its result without setting an answer.
        /// </summary>
        void* s6; public delegate*<CWindowCommandManagerInterop*, bool> OnEditCopy { get => (delegate*<CWindowCommandManagerInterop*, bool>)s6; set => s6 = value; }
        void* s7; public delegate*<CWindowCommandManagerInterop*, bool> OnEditPaste { get => (delegate*<CWindowCommandManagerInterop*, bool>)s7; set => s7 = value; }
        void* s8; public delegate*<CWindowCommandManagerInterop*, bool> OnEditUndo { get => (delegate*<CWindowCommandManagerInterop*, bool>)s8; set => s8 = value; }
        void* s9; public delegate*<CWindowCommandManagerInterop*, bool> OnEditRedo { get => (delegate*<CWindowCommandManagerInterop*, bool>)s9; set => s9 = value; }

        static IWindowCommandManagerInteropVtbl* instance;

        internal static IWindowCommandManagerInteropVtbl* Get()
        {
            if (instance != null) return instance;
            // Ten slots: 40 bytes on 32-bit, 80 on 64-bit.
            var v = (IWindowCommandManagerInteropVtbl*)Module1.@new((uint)sizeof(IWindowCommandManagerInteropVtbl));
            v->EditCutEnabled = &Module1.CWindowCommandManagerInterop_EditCutEnabled;
            v->EditCopyEnabled = &Module1.CWindowCommandManagerInterop_EditCopyEnabled;
            v->EditPasteEnabled = &Module1.CWindowCommandManagerInterop_EditPasteEnabled;
            v->EditUndoEnabled = &Module1.CWindowCommandManagerInterop_EditUndoEnabled;
            v->EditRedoEnabled = &Module1.CWindowCommandManagerInterop_EditRedoEnabled;
            v->OnEditCut = &Module1.CWindowCommandManagerInterop_OnEditCut;
            v->OnEditCopy = &Module1.CWindowCommandManagerInterop_OnEditCopy;
            v->OnEditPaste = &Module1.CWindowCommandManagerInterop_OnEditPaste;
            v->OnEditUndo = &Module1.CWindowCommandManagerInterop_OnEditUndo;
            v->OnEditRedo = &Module1.CWindowCommandManagerInterop_OnEditRedo;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CEditorStateManagerInterop.
    /// </summary>
    public unsafe struct IEditorStateManagerInterop { public int vfptr; public IEditorStateManagerInteropVtbl* Vtbl => (IEditorStateManagerInteropVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructEditorStateManagerRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CEditorStateManagerInterop
    {
        [FieldOffset(0)] public IEditorStateManagerInterop Base;
        /// <summary>
        /// msclr.dg, at offset 4 of the 12-byte object.
        /// </summary>
        [FieldOffset(4)] public msclr.dg Root;
        public IEditorStateManagerInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CEditorStateManagerInterop: CEditorStateManagerInterop_* and EditorStateManager*.</summary>
    public unsafe struct IEditorStateManagerInteropVtbl
    {
        /// <summary>
        /// 72 slots: plain calls and events first, then from slot 19 getter and setter pairs,
        /// getter first.
        /// </summary>
        void* s0; public delegate*<CEditorStateManagerInterop*, void> SaveState { get => (delegate*<CEditorStateManagerInterop*, void>)s0; set => s0 = value; }
        void* s1; public delegate*<CEditorStateManagerInterop*, void> ShowUploadInProgressDialog { get => (delegate*<CEditorStateManagerInterop*, void>)s1; set => s1 = value; }
        void* s2; public delegate*<CEditorStateManagerInterop*, bool, bool, void> SetIsWebAssemblyCaptureActive { get => (delegate*<CEditorStateManagerInterop*, bool, bool, void>)s2; set => s2 = value; }
        void* s3; public delegate*<CEditorStateManagerInterop*, bool, void> OnWindowActivated { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s3; set => s3 = value; }
        void* s4; public delegate*<CEditorStateManagerInterop*, bool, void> OnPositionChanged { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s4; set => s4 = value; }
        void* s5; public delegate*<CEditorStateManagerInterop*, void> OnAppHidden { get => (delegate*<CEditorStateManagerInterop*, void>)s5; set => s5 = value; }
        void* s6; public delegate*<CEditorStateManagerInterop*, void> OnWindowMouseLButtonDown { get => (delegate*<CEditorStateManagerInterop*, void>)s6; set => s6 = value; }
        /// <summary>
        /// SetSidePanelState comes before its getter, the reverse of the later pairs.
        /// </summary>
        void* s7; public delegate*<CEditorStateManagerInterop*, SidePanelState, void> SetSidePanelState { get => (delegate*<CEditorStateManagerInterop*, SidePanelState, void>)s7; set => s7 = value; }
        void* s8; public delegate*<CEditorStateManagerInterop*, SidePanelState> GetSidePanelState { get => (delegate*<CEditorStateManagerInterop*, SidePanelState>)s8; set => s8 = value; }
        void* s9; public delegate*<CEditorStateManagerInterop*, int, void> SetTheme { get => (delegate*<CEditorStateManagerInterop*, int, void>)s9; set => s9 = value; }
        void* s10; public delegate*<CEditorStateManagerInterop*, bool> TextBoxHasFocus { get => (delegate*<CEditorStateManagerInterop*, bool>)s10; set => s10 = value; }
        void* s11; public delegate*<CEditorStateManagerInterop*, bool, bool, void> UpdateMouseState { get => (delegate*<CEditorStateManagerInterop*, bool, bool, void>)s11; set => s11 = value; }
        void* s12; public delegate*<CEditorStateManagerInterop*, bool> CloseActivePopup { get => (delegate*<CEditorStateManagerInterop*, bool>)s12; set => s12 = value; }
        void* s13; public delegate*<CEditorStateManagerInterop*, int, int, bool, void> UpdateSelectionSize { get => (delegate*<CEditorStateManagerInterop*, int, int, bool, void>)s13; set => s13 = value; }
        void* s14; public delegate*<CEditorStateManagerInterop*, bool, void> ShowHideChildrenOnCapture { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s14; set => s14 = value; }
        void* s15; public delegate*<CEditorStateManagerInterop*, void> OnEditorClosing { get => (delegate*<CEditorStateManagerInterop*, void>)s15; set => s15 = value; }
        void* s16; public delegate*<CEditorStateManagerInterop*, void> CommandManagerInvalidateRequerySuggested { get => (delegate*<CEditorStateManagerInterop*, void>)s16; set => s16 = value; }
        /// <summary>
        /// UpdateCanvasColor and UpdateEditorBackgroundColor take four ints each.
        /// </summary>
        void* s17; public delegate*<CEditorStateManagerInterop*, int, int, int, int, void> UpdateCanvasColor { get => (delegate*<CEditorStateManagerInterop*, int, int, int, int, void>)s17; set => s17 = value; }
        void* s18; public delegate*<CEditorStateManagerInterop*, int, int, int, int, void> UpdateEditorBackgroundColor { get => (delegate*<CEditorStateManagerInterop*, int, int, int, int, void>)s18; set => s18 = value; }
        void* s19; public delegate*<CEditorStateManagerInterop*, bool> GetComCaptureActive { get => (delegate*<CEditorStateManagerInterop*, bool>)s19; set => s19 = value; }
        void* s20; public delegate*<CEditorStateManagerInterop*, bool, void> SetComCaptureActive { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s20; set => s20 = value; }
        /// <summary>
        /// GetCurrentView and SetCurrentView carry a ViewType; the host sets value 2 and reads it
        /// back through slot 21.
        /// </summary>
        void* s21; public delegate*<CEditorStateManagerInterop*, ViewType> GetCurrentView { get => (delegate*<CEditorStateManagerInterop*, ViewType>)s21; set => s21 = value; }
        void* s22; public delegate*<CEditorStateManagerInterop*, ViewType, void> SetCurrentView { get => (delegate*<CEditorStateManagerInterop*, ViewType, void>)s22; set => s22 = value; }
        void* s23; public delegate*<CEditorStateManagerInterop*, bool> GetIsMultiPage { get => (delegate*<CEditorStateManagerInterop*, bool>)s23; set => s23 = value; }
        void* s24; public delegate*<CEditorStateManagerInterop*, bool, void> SetIsMultiPage { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s24; set => s24 = value; }
        void* s25; public delegate*<CEditorStateManagerInterop*, bool> GetMobileTransferInProgress { get => (delegate*<CEditorStateManagerInterop*, bool>)s25; set => s25 = value; }
        void* s26; public delegate*<CEditorStateManagerInterop*, bool, void> SetMobileTransferInProgress { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s26; set => s26 = value; }
        void* s27; public delegate*<CEditorStateManagerInterop*, int> GetMobileTransferPercentage { get => (delegate*<CEditorStateManagerInterop*, int>)s27; set => s27 = value; }
        void* s28; public delegate*<CEditorStateManagerInterop*, int, void> SetMobileTransferPercentage { get => (delegate*<CEditorStateManagerInterop*, int, void>)s28; set => s28 = value; }
        void* s29; public delegate*<CEditorStateManagerInterop*, bool> GetIsPrintPreview { get => (delegate*<CEditorStateManagerInterop*, bool>)s29; set => s29 = value; }
        void* s30; public delegate*<CEditorStateManagerInterop*, bool, void> SetIsPrintPreview { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s30; set => s30 = value; }
        void* s31; public delegate*<CEditorStateManagerInterop*, bool> GetIsPrintPreviewTwoPages { get => (delegate*<CEditorStateManagerInterop*, bool>)s31; set => s31 = value; }
        void* s32; public delegate*<CEditorStateManagerInterop*, bool, void> SetIsPrintPreviewTwoPages { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s32; set => s32 = value; }
        void* s33; public delegate*<CEditorStateManagerInterop*, bool> GetIsTrayVisible { get => (delegate*<CEditorStateManagerInterop*, bool>)s33; set => s33 = value; }
        void* s34; public delegate*<CEditorStateManagerInterop*, bool, void> SetIsTrayVisible { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s34; set => s34 = value; }
        void* s35; public delegate*<CEditorStateManagerInterop*, bool> GetIsTrayPinned { get => (delegate*<CEditorStateManagerInterop*, bool>)s35; set => s35 = value; }
        void* s36; public delegate*<CEditorStateManagerInterop*, bool, void> SetIsTrayPinned { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s36; set => s36 = value; }
        void* s37; public delegate*<CEditorStateManagerInterop*, bool> GetIsSharedLibraryEnabled { get => (delegate*<CEditorStateManagerInterop*, bool>)s37; set => s37 = value; }
        void* s38; public delegate*<CEditorStateManagerInterop*, bool, void> SetIsSharedLibraryEnabled { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s38; set => s38 = value; }
        void* s39; public delegate*<CEditorStateManagerInterop*, bool> GetCloudUploadInProgress { get => (delegate*<CEditorStateManagerInterop*, bool>)s39; set => s39 = value; }
        void* s40; public delegate*<CEditorStateManagerInterop*, bool, void> SetCloudUploadInProgress { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s40; set => s40 = value; }
        void* s41; public delegate*<CEditorStateManagerInterop*, bool> GetIsRegistered { get => (delegate*<CEditorStateManagerInterop*, bool>)s41; set => s41 = value; }
        void* s42; public delegate*<CEditorStateManagerInterop*, bool, void> SetIsRegistered { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s42; set => s42 = value; }
        void* s43; public delegate*<CEditorStateManagerInterop*, int> GetCurrentPageNum { get => (delegate*<CEditorStateManagerInterop*, int>)s43; set => s43 = value; }
        void* s44; public delegate*<CEditorStateManagerInterop*, int, void> SetCurrentPageNum { get => (delegate*<CEditorStateManagerInterop*, int, void>)s44; set => s44 = value; }
        void* s45; public delegate*<CEditorStateManagerInterop*, int> GetMaxPageNum { get => (delegate*<CEditorStateManagerInterop*, int>)s45; set => s45 = value; }
        void* s46; public delegate*<CEditorStateManagerInterop*, int, void> SetMaxPageNum { get => (delegate*<CEditorStateManagerInterop*, int, void>)s46; set => s46 = value; }
        void* s47; public delegate*<CEditorStateManagerInterop*, bool> GetIsShowingPixelGrid { get => (delegate*<CEditorStateManagerInterop*, bool>)s47; set => s47 = value; }
        void* s48; public delegate*<CEditorStateManagerInterop*, bool, void> SetIsShowingPixelGrid { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s48; set => s48 = value; }
        void* s49; public delegate*<CEditorStateManagerInterop*, bool> GetEnableQuickstylePopup { get => (delegate*<CEditorStateManagerInterop*, bool>)s49; set => s49 = value; }
        void* s50; public delegate*<CEditorStateManagerInterop*, bool, void> SetEnableQuickstylePopup { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s50; set => s50 = value; }
        void* s51; public delegate*<CEditorStateManagerInterop*, bool> GetUpdaterEnabled { get => (delegate*<CEditorStateManagerInterop*, bool>)s51; set => s51 = value; }
        void* s52; public delegate*<CEditorStateManagerInterop*, bool, void> SetUpdaterEnabled { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s52; set => s52 = value; }
        void* s53; public delegate*<CEditorStateManagerInterop*, bool> GetIsVirtualEnvironment { get => (delegate*<CEditorStateManagerInterop*, bool>)s53; set => s53 = value; }
        void* s54; public delegate*<CEditorStateManagerInterop*, bool, void> SetIsVirtualEnvironment { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s54; set => s54 = value; }
        void* s55; public delegate*<CEditorStateManagerInterop*, ToolMode> GetSelectionToolMode { get => (delegate*<CEditorStateManagerInterop*, ToolMode>)s55; set => s55 = value; }
        void* s56; public delegate*<CEditorStateManagerInterop*, ToolMode, void> SetSelectionToolMode { get => (delegate*<CEditorStateManagerInterop*, ToolMode, void>)s56; set => s56 = value; }
        void* s57; public delegate*<CEditorStateManagerInterop*, int> GetNumFilesSelected { get => (delegate*<CEditorStateManagerInterop*, int>)s57; set => s57 = value; }
        void* s58; public delegate*<CEditorStateManagerInterop*, int, void> SetNumFilesSelected { get => (delegate*<CEditorStateManagerInterop*, int, void>)s58; set => s58 = value; }
        void* s59; public delegate*<CEditorStateManagerInterop*, bool> GetAnySnagFilesSelected { get => (delegate*<CEditorStateManagerInterop*, bool>)s59; set => s59 = value; }
        void* s60; public delegate*<CEditorStateManagerInterop*, bool, void> SetAnySnagFilesSelected { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s60; set => s60 = value; }
        void* s61; public delegate*<CEditorStateManagerInterop*, bool> GetCanUndo { get => (delegate*<CEditorStateManagerInterop*, bool>)s61; set => s61 = value; }
        void* s62; public delegate*<CEditorStateManagerInterop*, bool, void> SetCanUndo { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s62; set => s62 = value; }
        void* s63; public delegate*<CEditorStateManagerInterop*, bool> GetCanRedo { get => (delegate*<CEditorStateManagerInterop*, bool>)s63; set => s63 = value; }
        void* s64; public delegate*<CEditorStateManagerInterop*, bool, void> SetCanRedo { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s64; set => s64 = value; }
        /// <summary>
        /// SetSelectedFilePath has no getter, the only unpaired slot from 19 to 71, and takes ck*.
        /// </summary>
        void* s65; public delegate*<CEditorStateManagerInterop*, ck*, void> SetSelectedFilePath { get => (delegate*<CEditorStateManagerInterop*, ck*, void>)s65; set => s65 = value; }
        void* s66; public delegate*<CEditorStateManagerInterop*, bool> GetSelectedFileIsAutoSaved { get => (delegate*<CEditorStateManagerInterop*, bool>)s66; set => s66 = value; }
        void* s67; public delegate*<CEditorStateManagerInterop*, bool, void> SetSelectedFileIsAutoSaved { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s67; set => s67 = value; }
        void* s68; public delegate*<CEditorStateManagerInterop*, bool> GetSelectedFileIsModified { get => (delegate*<CEditorStateManagerInterop*, bool>)s68; set => s68 = value; }
        void* s69; public delegate*<CEditorStateManagerInterop*, bool, void> SetSelectedFileIsModified { get => (delegate*<CEditorStateManagerInterop*, bool, void>)s69; set => s69 = value; }
        /// <summary>
        /// The parent handle crosses as void* both ways, in the last two slots, 70 and 71.
        /// </summary>
        void* s70; public delegate*<CEditorStateManagerInterop*, void*> GetParentHandle { get => (delegate*<CEditorStateManagerInterop*, void*>)s70; set => s70 = value; }
        void* s71; public delegate*<CEditorStateManagerInterop*, void*, void> SetParentHandle { get => (delegate*<CEditorStateManagerInterop*, void*, void>)s71; set => s71 = value; }

        static IEditorStateManagerInteropVtbl* instance;

        internal static IEditorStateManagerInteropVtbl* Get()
        {
            if (instance != null) return instance;
            // 72 slots: 288 bytes on 32-bit, 576 on 64-bit.
            var v = (IEditorStateManagerInteropVtbl*)Module1.@new((uint)sizeof(IEditorStateManagerInteropVtbl));
            // Slots 0 to 60 get CEditorStateManagerInterop_ thunks.
            v->SaveState = &Module1.CEditorStateManagerInterop_SaveState;
            v->ShowUploadInProgressDialog = &Module1.CEditorStateManagerInterop_ShowUploadInProgressDialog;
            v->SetIsWebAssemblyCaptureActive = &Module1.CEditorStateManagerInterop_SetIsWebAssemblyCaptureActive;
            v->OnWindowActivated = &Module1.CEditorStateManagerInterop_OnWindowActivated;
            v->OnPositionChanged = &Module1.CEditorStateManagerInterop_OnPositionChanged;
            v->OnAppHidden = &Module1.CEditorStateManagerInterop_OnAppHidden;
            v->OnWindowMouseLButtonDown = &Module1.CEditorStateManagerInterop_OnWindowMouseLButtonDown;
            v->SetSidePanelState = &Module1.CEditorStateManagerInterop_SetSidePanelState;
            v->GetSidePanelState = &Module1.CEditorStateManagerInterop_GetSidePanelState;
            v->SetTheme = &Module1.CEditorStateManagerInterop_SetTheme;
            v->TextBoxHasFocus = &Module1.CEditorStateManagerInterop_TextBoxHasFocus;
            v->UpdateMouseState = &Module1.CEditorStateManagerInterop_UpdateMouseState;
            v->CloseActivePopup = &Module1.CEditorStateManagerInterop_CloseActivePopup;
            v->UpdateSelectionSize = &Module1.CEditorStateManagerInterop_UpdateSelectionSize;
            v->ShowHideChildrenOnCapture = &Module1.CEditorStateManagerInterop_ShowHideChildrenOnCapture;
            v->OnEditorClosing = &Module1.CEditorStateManagerInterop_OnEditorClosing;
            v->CommandManagerInvalidateRequerySuggested = &Module1.CEditorStateManagerInterop_CommandManagerInvalidateRequerySuggested;
            v->UpdateCanvasColor = &Module1.CEditorStateManagerInterop_UpdateCanvasColor;
            v->UpdateEditorBackgroundColor = &Module1.CEditorStateManagerInterop_UpdateEditorBackgroundColor;
            v->GetComCaptureActive = &Module1.CEditorStateManagerInterop_GetComCaptureActive;
            v->SetComCaptureActive = &Module1.CEditorStateManagerInterop_SetComCaptureActive;
            v->GetCurrentView = &Module1.CEditorStateManagerInterop_GetCurrentView;
            v->SetCurrentView = &Module1.CEditorStateManagerInterop_SetCurrentView;
            v->GetIsMultiPage = &Module1.CEditorStateManagerInterop_GetIsMultiPage;
            v->SetIsMultiPage = &Module1.CEditorStateManagerInterop_SetIsMultiPage;
            v->GetMobileTransferInProgress = &Module1.CEditorStateManagerInterop_GetMobileTransferInProgress;
            v->SetMobileTransferInProgress = &Module1.CEditorStateManagerInterop_SetMobileTransferInProgress;
            v->GetMobileTransferPercentage = &Module1.CEditorStateManagerInterop_GetMobileTransferPercentage;
            v->SetMobileTransferPercentage = &Module1.CEditorStateManagerInterop_SetMobileTransferPercentage;
            v->GetIsPrintPreview = &Module1.CEditorStateManagerInterop_GetIsPrintPreview;
            v->SetIsPrintPreview = &Module1.CEditorStateManagerInterop_SetIsPrintPreview;
            v->GetIsPrintPreviewTwoPages = &Module1.CEditorStateManagerInterop_GetIsPrintPreviewTwoPages;
            v->SetIsPrintPreviewTwoPages = &Module1.CEditorStateManagerInterop_SetIsPrintPreviewTwoPages;
            v->GetIsTrayVisible = &Module1.CEditorStateManagerInterop_GetIsTrayVisible;
            v->SetIsTrayVisible = &Module1.CEditorStateManagerInterop_SetIsTrayVisible;
            v->GetIsTrayPinned = &Module1.CEditorStateManagerInterop_GetIsTrayPinned;
            v->SetIsTrayPinned = &Module1.CEditorStateManagerInterop_SetIsTrayPinned;
            v->GetIsSharedLibraryEnabled = &Module1.CEditorStateManagerInterop_GetIsSharedLibraryEnabled;
            v->SetIsSharedLibraryEnabled = &Module1.CEditorStateManagerInterop_SetIsSharedLibraryEnabled;
            v->GetCloudUploadInProgress = &Module1.CEditorStateManagerInterop_GetCloudUploadInProgress;
            v->SetCloudUploadInProgress = &Module1.CEditorStateManagerInterop_SetCloudUploadInProgress;
            v->GetIsRegistered = &Module1.CEditorStateManagerInterop_GetIsRegistered;
            v->SetIsRegistered = &Module1.CEditorStateManagerInterop_SetIsRegistered;
            v->GetCurrentPageNum = &Module1.CEditorStateManagerInterop_GetCurrentPageNum;
            v->SetCurrentPageNum = &Module1.CEditorStateManagerInterop_SetCurrentPageNum;
            v->GetMaxPageNum = &Module1.CEditorStateManagerInterop_GetMaxPageNum;
            v->SetMaxPageNum = &Module1.CEditorStateManagerInterop_SetMaxPageNum;
            v->GetIsShowingPixelGrid = &Module1.CEditorStateManagerInterop_GetIsShowingPixelGrid;
            v->SetIsShowingPixelGrid = &Module1.CEditorStateManagerInterop_SetIsShowingPixelGrid;
            v->GetEnableQuickstylePopup = &Module1.CEditorStateManagerInterop_GetEnableQuickstylePopup;
            v->SetEnableQuickstylePopup = &Module1.CEditorStateManagerInterop_SetEnableQuickstylePopup;
            v->GetUpdaterEnabled = &Module1.CEditorStateManagerInterop_GetUpdaterEnabled;
            v->SetUpdaterEnabled = &Module1.CEditorStateManagerInterop_SetUpdaterEnabled;
            v->GetIsVirtualEnvironment = &Module1.CEditorStateManagerInterop_GetIsVirtualEnvironment;
            v->SetIsVirtualEnvironment = &Module1.CEditorStateManagerInterop_SetIsVirtualEnvironment;
            v->GetSelectionToolMode = &Module1.CEditorStateManagerInterop_GetSelectionToolMode;
            v->SetSelectionToolMode = &Module1.CEditorStateManagerInterop_SetSelectionToolMode;
            v->GetNumFilesSelected = &Module1.CEditorStateManagerInterop_GetNumFilesSelected;
            v->SetNumFilesSelected = &Module1.CEditorStateManagerInterop_SetNumFilesSelected;
            v->GetAnySnagFilesSelected = &Module1.CEditorStateManagerInterop_GetAnySnagFilesSelected;
            v->SetAnySnagFilesSelected = &Module1.CEditorStateManagerInterop_SetAnySnagFilesSelected;
            // From GetCanUndo, slot 61, the thunks come from the EditorStateManager group instead
            // of CEditorStateManagerInterop_.
            v->GetCanUndo = &Module1.EditorStateManagerGetCanUndo;
            v->SetCanUndo = &Module1.EditorStateManagerSetCanUndo;
            v->GetCanRedo = &Module1.EditorStateManagerGetCanRedo;
            v->SetCanRedo = &Module1.EditorStateManagerSetCanRedo;
            v->SetSelectedFilePath = &Module1.EditorStateManagerSetSelectedFilePath;
            v->GetSelectedFileIsAutoSaved = &Module1.EditorStateManagerGetSelectedFileIsAutoSaved;
            v->SetSelectedFileIsAutoSaved = &Module1.EditorStateManagerSetSelectedFileIsAutoSaved;
            v->GetSelectedFileIsModified = &Module1.EditorStateManagerGetSelectedFileIsModified;
            v->SetSelectedFileIsModified = &Module1.EditorStateManagerSetSelectedFileIsModified;
            v->GetParentHandle = &Module1.EditorStateManagerGetParentHandle;
            v->SetParentHandle = &Module1.EditorStateManagerSetParentHandle;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CTranslationInterop.
    /// </summary>
    public unsafe struct ITranslationInterop { public int vfptr; public ITranslationInteropVtbl* Vtbl => (ITranslationInteropVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructTranslationRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CTranslationInterop
    {
        [FieldOffset(0)] public ITranslationInterop Base;
        /// <summary>
        /// msclr.df, at offset 4 of the 12-byte object.
        /// </summary>
        [FieldOffset(4)] public msclr.df Root;
        public ITranslationInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CTranslationInterop: TranslationDisplayLanguageSelectionDialog.</summary>
    public unsafe struct ITranslationInteropVtbl
    {
        /// <summary>
        /// A single slot taking a ck*; the host sends a language tag string.
        /// </summary>
        void* s0; public delegate*<CTranslationInterop*, ck*, void> DisplayLanguageSelectionDialog { get => (delegate*<CTranslationInterop*, ck*, void>)s0; set => s0 = value; }

        static ITranslationInteropVtbl* instance;

        internal static ITranslationInteropVtbl* Get()
        {
            if (instance != null) return instance;
            // One slot, 4 or 8 bytes.
            var v = (ITranslationInteropVtbl*)Module1.@new((uint)sizeof(ITranslationInteropVtbl));
            v->DisplayLanguageSelectionDialog = &Module1.TranslationDisplayLanguageSelectionDialog;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CEditorMenuInterop.
    /// </summary>
    public unsafe struct IEditorMenuInterop { public int vfptr; public IEditorMenuInteropVtbl* Vtbl => (IEditorMenuInteropVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructEditorMenuRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CEditorMenuInterop
    {
        [FieldOffset(0)] public IEditorMenuInterop Base;
        /// <summary>
        /// msclr.de, at offset 4 of the 12-byte object.
        /// </summary>
        [FieldOffset(4)] public msclr.de Root;
        public IEditorMenuInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CEditorMenuInterop: EditorMenu*.</summary>
    public unsafe struct IEditorMenuInteropVtbl
    {
        /// <summary>
        /// SetRecentFiles takes a cn* record; the host fills cn4 with a buffer of record addresses
        /// and cn8 with their number.
        /// </summary>
        void* s0; public delegate*<CEditorMenuInterop*, cn*, void> SetRecentFiles { get => (delegate*<CEditorMenuInterop*, cn*, void>)s0; set => s0 = value; }
        void* s1; public delegate*<CEditorMenuInterop*, void> ShowCustomBackgroundColorDialog { get => (delegate*<CEditorMenuInterop*, void>)s1; set => s1 = value; }
        /// <summary>
        /// Takes no arguments and returns bool.
        /// </summary>
        void* s2; public delegate*<CEditorMenuInterop*, bool> ShouldUpdateUndoStack { get => (delegate*<CEditorMenuInterop*, bool>)s2; set => s2 = value; }
        /// <summary>
        /// UpdateUndoStack takes a co* and an int.
        /// </summary>
        void* s3; public delegate*<CEditorMenuInterop*, co*, int, void> UpdateUndoStack { get => (delegate*<CEditorMenuInterop*, co*, int, void>)s3; set => s3 = value; }

        static IEditorMenuInteropVtbl* instance;

        internal static IEditorMenuInteropVtbl* Get()
        {
            if (instance != null) return instance;
            // Four slots: 16 or 32 bytes.
            var v = (IEditorMenuInteropVtbl*)Module1.@new((uint)sizeof(IEditorMenuInteropVtbl));
            v->SetRecentFiles = &Module1.EditorMenuSetRecentFiles;
            v->ShowCustomBackgroundColorDialog = &Module1.EditorMenuShowCustomBackgroundColorDialog;
            v->ShouldUpdateUndoStack = &Module1.EditorMenuShouldUpdateUndoStack;
            v->UpdateUndoStack = &Module1.EditorMenuUpdateUndoStack;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CTopPanelInterop.
    /// </summary>
    public unsafe struct ITopPanelInterop { public int vfptr; public ITopPanelInteropVtbl* Vtbl => (ITopPanelInteropVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructTopPanelRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CTopPanelInterop
    {
        [FieldOffset(0)] public ITopPanelInterop Base;
        /// <summary>
        /// msclr.dd, at offset 4 of the 12-byte object.
        /// </summary>
        [FieldOffset(4)] public msclr.dd Root;
        public ITopPanelInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CTopPanelInterop: TopPanel*; the 8 slots of IPanelInterop first, in its order.</summary>
    public unsafe struct ITopPanelInteropVtbl
    {
        /// <summary>
        /// Eight shared panel slots first, then eight of its own from slot 8, for 16 in all.
        /// </summary>
        void* s0; public delegate*<CTopPanelInterop*, PanelOrientation> GetPanelOrientation { get => (delegate*<CTopPanelInterop*, PanelOrientation>)s0; set => s0 = value; }
        void* s1; public delegate*<CTopPanelInterop*, CSize*, void> SetSize { get => (delegate*<CTopPanelInterop*, CSize*, void>)s1; set => s1 = value; }
        void* s2; public delegate*<CTopPanelInterop*, CSize*, CSize*> GetSize { get => (delegate*<CTopPanelInterop*, CSize*, CSize*>)s2; set => s2 = value; }
        void* s3; public delegate*<CTopPanelInterop*, void*, void> CreatePanelContainer { get => (delegate*<CTopPanelInterop*, void*, void>)s3; set => s3 = value; }
        void* s4; public delegate*<CTopPanelInterop*, IPanelController*, void> SetPanelController { get => (delegate*<CTopPanelInterop*, IPanelController*, void>)s4; set => s4 = value; }
        void* s5; public delegate*<CTopPanelInterop*, void*, int, void*, void*, int, int, int, bool> TranslateAccel { get => (delegate*<CTopPanelInterop*, void*, int, void*, void*, int, int, int, bool>)s5; set => s5 = value; }
        void* s6; public delegate*<CTopPanelInterop*, void*, int, void*, void*, int, int, int, bool> TranslateChar { get => (delegate*<CTopPanelInterop*, void*, int, void*, void*, int, int, int, bool>)s6; set => s6 = value; }
        void* s7; public delegate*<CTopPanelInterop*, void*, int, void*, void*, int, int, int, bool> OnMnemonic { get => (delegate*<CTopPanelInterop*, void*, int, void*, void*, int, int, int, bool>)s7; set => s7 = value; }
        /// <summary>
        /// SetLockToolsSize and GetLockToolsSize pair in slots 8 and 9, setter first.
        /// </summary>
        void* s8; public delegate*<CTopPanelInterop*, bool, void> SetLockToolsSize { get => (delegate*<CTopPanelInterop*, bool, void>)s8; set => s8 = value; }
        void* s9; public delegate*<CTopPanelInterop*, bool> GetLockToolsSize { get => (delegate*<CTopPanelInterop*, bool>)s9; set => s9 = value; }
        /// <summary>
        /// EnableInProductNotifications takes a config by address; DisableInProductNotifications in
        /// slot 11 takes nothing.
        /// </summary>
        void* s10; public delegate*<CTopPanelInterop*, CInProductNotificationsConfig*, void> EnableInProductNotifications { get => (delegate*<CTopPanelInterop*, CInProductNotificationsConfig*, void>)s10; set => s10 = value; }
        void* s11; public delegate*<CTopPanelInterop*, void> DisableInProductNotifications { get => (delegate*<CTopPanelInterop*, void>)s11; set => s11 = value; }
        /// <summary>
        /// Slots 12 to 15 all take only the object.
        /// </summary>
        void* s12; public delegate*<CTopPanelInterop*, void> ShowBlockedByMobileTransferPopup { get => (delegate*<CTopPanelInterop*, void>)s12; set => s12 = value; }
        void* s13; public delegate*<CTopPanelInterop*, void> RegistrationChanged { get => (delegate*<CTopPanelInterop*, void>)s13; set => s13 = value; }
        void* s14; public delegate*<CTopPanelInterop*, void> UpdateOnboardingCheckedStates { get => (delegate*<CTopPanelInterop*, void>)s14; set => s14 = value; }
        void* s15; public delegate*<CTopPanelInterop*, void> DrawObjectCreated { get => (delegate*<CTopPanelInterop*, void>)s15; set => s15 = value; }

        static ITopPanelInteropVtbl* instance;

        internal static ITopPanelInteropVtbl* Get()
        {
            if (instance != null) return instance;
            // 16 slots: 64 bytes on 32-bit, 128 on 64-bit.
            var v = (ITopPanelInteropVtbl*)Module1.@new((uint)sizeof(ITopPanelInteropVtbl));
            // The shared slots get TopPanel thunks.
            v->GetPanelOrientation = &Module1.TopPanelGetPanelOrientation;
            v->SetSize = &Module1.TopPanelSetSize;
            v->GetSize = &Module1.TopPanelGetSize;
            v->CreatePanelContainer = &Module1.TopPanelCreatePanelContainer;
            v->SetPanelController = &Module1.TopPanelSetPanelController;
            v->TranslateAccel = &Module1.TopPanelTranslateAccel;
            v->TranslateChar = &Module1.TopPanelTranslateChar;
            v->OnMnemonic = &Module1.TopPanelOnMnemonic;
            v->SetLockToolsSize = &Module1.TopPanelSetLockToolsSize;
            v->GetLockToolsSize = &Module1.TopPanelGetLockToolsSize;
            v->EnableInProductNotifications = &Module1.TopPanelEnableInProductNotifications;
            v->DisableInProductNotifications = &Module1.TopPanelDisableInProductNotifications;
            v->ShowBlockedByMobileTransferPopup = &Module1.TopPanelShowBlockedByMobileTransferPopup;
            v->RegistrationChanged = &Module1.TopPanelRegistrationChanged;
            v->UpdateOnboardingCheckedStates = &Module1.TopPanelUpdateOnboardingCheckedStates;
            v->DrawObjectCreated = &Module1.TopPanelDrawObjectCreated;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CEffectsInterop.
    /// </summary>
    public unsafe struct IEffectsInterop { public int vfptr; public IEffectsInteropVtbl* Vtbl => (IEffectsInteropVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructEffectsRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CEffectsInterop
    {
        [FieldOffset(0)] public IEffectsInterop Base;
        /// <summary>
        /// msclr.db, at offset 4 of the 12-byte object.
        /// </summary>
        [FieldOffset(4)] public msclr.db Root;
        public IEffectsInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CEffectsInterop: Effects*.</summary>
    public unsafe struct IEffectsInteropVtbl
    {
        /// <summary>
        /// Takes a cq* for the gallery load.
        /// </summary>
        void* s0; public delegate*<CEffectsInterop*, cq*, void> LoadQuickEffectsGallery { get => (delegate*<CEffectsInterop*, cq*, void>)s0; set => s0 = value; }
        /// <summary>
        /// Three effect settings records arrive by address in slots 1, 2 and 4, with the ck*
        /// watermark path between them in slot 3.
        /// </summary>
        void* s1; public delegate*<CEffectsInterop*, CEffectSettingsColorReplacement*, void> SetColorReplacementProps { get => (delegate*<CEffectsInterop*, CEffectSettingsColorReplacement*, void>)s1; set => s1 = value; }
        void* s2; public delegate*<CEffectsInterop*, CEffectSettingsSpotlightMagnify*, void> SetSpotlightMagnifyProps { get => (delegate*<CEffectsInterop*, CEffectSettingsSpotlightMagnify*, void>)s2; set => s2 = value; }
        void* s3; public delegate*<CEffectsInterop*, ck*, void> SetWatermarkFilePath { get => (delegate*<CEffectsInterop*, ck*, void>)s3; set => s3 = value; }
        void* s4; public delegate*<CEffectsInterop*, CEffectSettingsWatermark*, void> SetWatermarkProps { get => (delegate*<CEffectsInterop*, CEffectSettingsWatermark*, void>)s4; set => s4 = value; }

        static IEffectsInteropVtbl* instance;

        internal static IEffectsInteropVtbl* Get()
        {
            if (instance != null) return instance;
            // Five slots: 20 or 40 bytes.
            var v = (IEffectsInteropVtbl*)Module1.@new((uint)sizeof(IEffectsInteropVtbl));
            v->LoadQuickEffectsGallery = &Module1.EffectsLoadQuickEffectsGallery;
            v->SetColorReplacementProps = &Module1.EffectsSetColorReplacementProps;
            v->SetSpotlightMagnifyProps = &Module1.EffectsSetSpotlightMagnifyProps;
            v->SetWatermarkFilePath = &Module1.EffectsSetWatermarkFilePath;
            v->SetWatermarkProps = &Module1.EffectsSetWatermarkProps;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CEditorProgressBar.
    /// </summary>
    public unsafe struct IEditorProgressBar { public int vfptr; public IEditorProgressBarVtbl* Vtbl => (IEditorProgressBarVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructProgressBarRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CEditorProgressBar
    {
        [FieldOffset(0)] public IEditorProgressBar Base;
        /// <summary>
        /// msclr.da, at offset 4 of the 12-byte object.
        /// </summary>
        [FieldOffset(4)] public msclr.da Root;
        public IEditorProgressBarVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CEditorProgressBar: ProgressBar*.</summary>
    public unsafe struct IEditorProgressBarVtbl
    {
        /// <summary>
        /// Show takes the controller by address, a ck* and a bool.
        /// </summary>
        void* s0; public delegate*<CEditorProgressBar*, IEditorProgressBarController*, ck*, bool, void> Show { get => (delegate*<CEditorProgressBar*, IEditorProgressBarController*, ck*, bool, void>)s0; set => s0 = value; }
        /// <summary>
        /// Takes an int and returns bool; the host sends 40.
        /// </summary>
        void* s1; public delegate*<CEditorProgressBar*, int, bool> UpdateProgressPercent { get => (delegate*<CEditorProgressBar*, int, bool>)s1; set => s1 = value; }

        static IEditorProgressBarVtbl* instance;

        internal static IEditorProgressBarVtbl* Get()
        {
            if (instance != null) return instance;
            // Two slots, 8 or 16 bytes.
            var v = (IEditorProgressBarVtbl*)Module1.@new((uint)sizeof(IEditorProgressBarVtbl));
            v->Show = &Module1.ProgressBarShow;
            v->UpdateProgressPercent = &Module1.ProgressBarUpdateProgressPercent;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CDocumentSizeInterop.
    /// </summary>
    public unsafe struct IDocumentSizeInterop { public int vfptr; public IDocumentSizeInteropVtbl* Vtbl => (IDocumentSizeInteropVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructDocumentSizeRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CDocumentSizeInterop
    {
        [FieldOffset(0)] public IDocumentSizeInterop Base;
        /// <summary>
        /// msclr.cz, at offset 4 of the 12-byte object.
        /// </summary>
        [FieldOffset(4)] public msclr.cz Root;
        public IDocumentSizeInteropVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CDocumentSizeInterop: DocumentSize*.</summary>
    public unsafe struct IDocumentSizeInteropVtbl
    {
        /// <summary>
        /// HideDimensions takes only the object.
        /// </summary>
        void* s0; public delegate*<CDocumentSizeInterop*, void> HideDimensions { get => (delegate*<CDocumentSizeInterop*, void>)s0; set => s0 = value; }
        /// <summary>
        /// Two ints; the host sends 640 and 480.
        /// </summary>
        void* s1; public delegate*<CDocumentSizeInterop*, int, int, void> SetDocDimensions { get => (delegate*<CDocumentSizeInterop*, int, int, void>)s1; set => s1 = value; }
        /// <summary>
        /// UpdateSizeParameters takes a SizeUnits, an int and two bools.
        /// </summary>
        void* s2; public delegate*<CDocumentSizeInterop*, SizeUnits, int, bool, bool, void> UpdateSizeParameters { get => (delegate*<CDocumentSizeInterop*, SizeUnits, int, bool, bool, void>)s2; set => s2 = value; }

        static IDocumentSizeInteropVtbl* instance;

        internal static IDocumentSizeInteropVtbl* Get()
        {
            if (instance != null) return instance;
            // Three slots: 12 bytes on 32-bit, 24 on 64-bit.
            var v = (IDocumentSizeInteropVtbl*)Module1.@new((uint)sizeof(IDocumentSizeInteropVtbl));
            v->HideDimensions = &Module1.DocumentSizeHideDimensions;
            v->SetDocDimensions = &Module1.DocumentSizeSetDocDimensions;
            v->UpdateSizeParameters = &Module1.DocumentSizeUpdateSizeParameters;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CDeleteFileDialog.
    /// </summary>
    public unsafe struct IDeleteFileDialog { public int vfptr; public IDeleteFileDialogVtbl* Vtbl => (IDeleteFileDialogVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructDeleteFileDialogRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CDeleteFileDialog
    {
        [FieldOffset(0)] public IDeleteFileDialog Base;
        /// <summary>
        /// msclr.cy, at offset 4 of the 12-byte object.
        /// </summary>
        [FieldOffset(4)] public msclr.cy Root;
        public IDeleteFileDialogVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CDeleteFileDialog: DeleteFileDialog*.</summary>
    public unsafe struct IDeleteFileDialogVtbl
    {
        /// <summary>
        /// An int and two bools in, a bool out.
        /// </summary>
        void* s0; public delegate*<CDeleteFileDialog*, int, bool, bool, bool> ShowDeleteDialog { get => (delegate*<CDeleteFileDialog*, int, bool, bool, bool>)s0; set => s0 = value; }
        /// <summary>
        /// Takes no arguments and returns bool.
        /// </summary>
        void* s1; public delegate*<CDeleteFileDialog*, bool> DoNotPromptAgain { get => (delegate*<CDeleteFileDialog*, bool>)s1; set => s1 = value; }

        static IDeleteFileDialogVtbl* instance;

        internal static IDeleteFileDialogVtbl* Get()
        {
            if (instance != null) return instance;
            // Two slots, 8 or 16 bytes.
            var v = (IDeleteFileDialogVtbl*)Module1.@new((uint)sizeof(IDeleteFileDialogVtbl));
            v->ShowDeleteDialog = &Module1.DeleteFileDialogShowDeleteDialog;
            v->DoNotPromptAgain = &Module1.DeleteFileDialogDoNotPromptAgain;
            instance = v;
            return v;
        }
    }

    /// <summary>
    /// Interface part of CCreateGifDialog.
    /// </summary>
    public unsafe struct ICreateGifDialog { public int vfptr; public ICreateGifDialogVtbl* Vtbl => (ICreateGifDialogVtbl*)(uint)vfptr; }

    // 12 bytes: ConstructCreateGifDialogRoot stores the handle through a native-width pointer.
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public unsafe struct CCreateGifDialog
    {
        [FieldOffset(0)] public ICreateGifDialog Base;
        /// <summary>
        /// msclr.cx, the first Root type declared.
        /// </summary>
        [FieldOffset(4)] public msclr.cx Root;
        public ICreateGifDialogVtbl* Vtbl => Base.Vtbl;
    }

    /// <summary>Vtable of CCreateGifDialog: CreateGifDialogShow.</summary>
    public unsafe struct ICreateGifDialogVtbl
    {
        /// <summary>
        /// Eight arguments after the object: the controller, a GifOptimizeType, an int, three bools
        /// and two doubles.
        /// </summary>
        void* s0; public delegate*<CCreateGifDialog*, ICreateGifDialogController*, GifOptimizeType, int, bool, bool, bool, double, double, void> Show { get => (delegate*<CCreateGifDialog*, ICreateGifDialogController*, GifOptimizeType, int, bool, bool, bool, double, double, void>)s0; set => s0 = value; }

        static ICreateGifDialogVtbl* instance;

        internal static ICreateGifDialogVtbl* Get()
        {
            if (instance != null) return instance;
            // One slot, 4 or 8 bytes.
            var v = (ICreateGifDialogVtbl*)Module1.@new((uint)sizeof(ICreateGifDialogVtbl));
            v->Show = &Module1.CreateGifDialogShow;
            instance = v;
            return v;
        }
    }

    // The host's controllers: the module only passes their addresses on, so each is its vtable address.
    public struct IPanelController { public int vfptr; }
    /// <summary>
    /// Like IPanelController above, each of the 22 controller types is one int vfptr, 4 bytes, so
    /// New on a default one stores just a 0 in the arena.
    /// </summary>
    public struct IToolsManagerController { public int vfptr; }
    public struct IBottomPanelController { public int vfptr; }
    /// <summary>
    /// IZoomController is the one the host hands to Module1.RegisterZoomController.
    /// </summary>
    public struct IZoomController { public int vfptr; }
    public struct IVideoPlaybackController { public int vfptr; }
    public struct IEditorShareManagerController { public int vfptr; }
    /// <summary>
    /// IContextMenuController, INewImageController, IEditorProgressBarController and
    /// ICreateGifDialogController appear as Show parameters in the tables above.
    /// </summary>
    public struct IContextMenuController { public int vfptr; }
    public struct IPaintControlPropertiesController { public int vfptr; }
    public struct IToolGalleryController { public int vfptr; }
    public struct IThemeManagerController { public int vfptr; }
    public struct ITaggingController { public int vfptr; }
    public struct INewImageController { public int vfptr; }
    public struct IEditorOptionsController { public int vfptr; }
    public struct ISidePanelController { public int vfptr; }
    public struct IEditorStateManagerController { public int vfptr; }
    public struct ITranslationController { public int vfptr; }
    public struct IEditorMenuController { public int vfptr; }
    public struct ITopPanelController { public int vfptr; }
    public struct IEffectsController { public int vfptr; }
    public struct IEditorProgressBarController { public int vfptr; }
    public struct IDocumentSizeController { public int vfptr; }
    public struct ICreateGifDialogController { public int vfptr; }
}
