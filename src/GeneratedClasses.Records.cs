// The native records and lists the conversions read and write, in their 32-bit layouts: every record starts
// with a 4-byte vtable slot, a CString (ATL.ck) is 4 bytes, a pointer kept in a record is a 4-byte address
// (typed pointer properties over it), and the element buffer of a pointer list holds native-width pointers.
// Lists are MFC CArrays (20 bytes): vtable slot 0, data 4, size 8, max size 12, grow-by 16. Where two names
// cover the same bytes they are one field under two names (explicit layout).
using System.Runtime.InteropServices;

/// <summary>MFC array whose data the code casts to the element type it holds (double, int, CString, pointer).</summary>
[StructLayout(LayoutKind.Explicit, Size = 20)]
public struct cl
{
    /// <summary>
    /// Offset 4 holds the element buffer's address as a plain 32-bit value; the struct carries no
    /// element type, so each reader picks the cast, and nothing here checks it against what the
    /// native side stored.
    /// </summary>
    [FieldOffset(4)] public uint cl4;
    /// <summary>
    /// Offset 8 is the element count, so valid indexes run from 0 to cl8 - 1. Capacity at 12 and
    /// grow-by at 16 have no names, but Size = 20 still reserves them, which keeps later fields of
    /// any record holding a cl at their right offsets.
    /// </summary>
    [FieldOffset(8)] public int cl8;
}

/// <summary>MFC array of CInteropMenuItem pointers.</summary>
[StructLayout(LayoutKind.Explicit, Size = 20)]
public struct cm
{
    /// <summary>
    /// Same 20-byte shape as cl; the buffer at this address holds native-width CInteropMenuItem
    /// pointers, one per child item.
    /// </summary>
    [FieldOffset(4)] public uint cm4;
    /// <summary>
    /// Inside CInteropMenuItem this count sits at record offset 16 + 8 = 24, so it is the same int
    /// as cim24.
    /// </summary>
    [FieldOffset(8)] public int cm8;
}

/// <summary>MFC array of CInteropRecentFile pointers.</summary>
[StructLayout(LayoutKind.Explicit, Size = 20)]
public struct cn
{
    /// <summary>
    /// The buffer here holds native-width pointers to 12-byte CInteropRecentFile records.
    /// </summary>
    [FieldOffset(4)] public uint cn4;
    /// <summary>
    /// A count of 0 means the buffer at cn4 must not be read at all.
    /// </summary>
    [FieldOffset(8)] public int cn8;
}

/// <summary>MFC array of CUndoStackEntry pointers.</summary>
[StructLayout(LayoutKind.Explicit, Size = 20)]
public struct co
{
    /// <summary>
    /// The entries pointed to are CUndoStackEntry records, which themselves nest further CUndoStack
    /// arrays.
    /// </summary>
    [FieldOffset(4)] public uint co4;
    [FieldOffset(8)] public int co8;
}

/// <summary>MFC array of CInteropQuickEffect pointers.</summary>
[StructLayout(LayoutKind.Explicit, Size = 20)]
public struct cq
{
    /// <summary>
    /// The pointers in this buffer lead to 56-byte CInteropQuickEffect records.
    /// </summary>
    [FieldOffset(4)] public uint cq4;
    [FieldOffset(8)] public int cq8;
}

/// <summary>MFC array of CEffectColorReplacement pointers, as ddh appends to it.</summary>
[StructLayout(LayoutKind.Explicit, Size = 20)]
public struct fk
{
    /// <summary>
    /// The pointers in this buffer lead to CEffectColorReplacement records.
    /// </summary>
    [FieldOffset(4)] public uint fk4;
    [FieldOffset(8)] public int fk8;
}

/// <summary>MFC array of ints, as ddn appends to it.</summary>
[StructLayout(LayoutKind.Explicit, Size = 20)]
public struct fm
{
    /// <summary>
    /// Elements are 4-byte ints stored inline, not pointers, so element i sits at fm4 + 4 * i;
    /// element 3 is 12 bytes past the address.
    /// </summary>
    [FieldOffset(4)] public uint fm4;
    [FieldOffset(8)] public int fm8;
}

namespace GeneratedClasses
{
    // ---- Lists with MFC member names ----

    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public unsafe struct CIntList
    {
        /// <summary>
        /// Kept as uint so the field stays 4 bytes wide; m_pData turns it back into a pointer on
        /// each read, so an address changed on the native side is seen at once.
        /// </summary>
        [FieldOffset(4)] public uint m_pData4;
        [FieldOffset(8)] public int m_nSize;
        /// <summary>
        /// m_pData[2] reads the int 8 bytes past the buffer start. Nothing here checks bounds, so
        /// callers keep 0 &lt;= i &lt; GetSize().
        /// </summary>
        public int* m_pData { get { return (int*)m_pData4; } }
        /// <summary>
        /// Returns m_nSize, the used count, not the allocated capacity at offset 12.
        /// </summary>
        public int GetSize() { return m_nSize; }
    }

    /// <summary>
    /// Same 20-byte layout as CIntList. CEffectSettingsEdge embeds it at offset 28, where it fills
    /// bytes 28..47.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public unsafe struct CDirectionsList
    {
        [FieldOffset(4)] public uint m_pData4;
        [FieldOffset(8)] public int m_nSize;
        /// <summary>
        /// The element stride follows the size of the Direction enum's underlying type.
        /// </summary>
        public GeneratedEnums.Direction.Direction* m_pData { get { return (GeneratedEnums.Direction.Direction*)m_pData4; } }
        public int GetSize() { return m_nSize; }
    }

    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public unsafe struct CKeywordsList
    {
        [FieldOffset(4)] public uint m_pData4;
        [FieldOffset(8)] public int m_nSize;
        /// <summary>
        /// Elements are CString values stored inline, so m_pData[i] is the i-th string itself
        /// rather than a pointer to one.
        /// </summary>
        public ATL.CString* m_pData { get { return (ATL.CString*)m_pData4; } }
        public int GetSize() { return m_nSize; }
    }

    /// <summary>The menu's items; the indexer is MFC's operator[], bounds-checked like GetAt.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public unsafe struct CInteropMenuItemList
    {
        [FieldOffset(4)] public uint m_pData4;
        [FieldOffset(8)] public int m_nSize;
        /// <summary>
        /// Pointer to pointer: each buffer slot is one item's address, so m_pData[i] is a
        /// CInteropMenuItem* and dereferencing it reaches the 36-byte record.
        /// </summary>
        public CInteropMenuItem** m_pData { get { return (CInteropMenuItem**)m_pData4; } }
        public int GetSize() { return m_nSize; }
        public CInteropMenuItem* this[int nIndex]
        {
            get
            {
                // Example with m_nSize = 3: indexes 0, 1 and 2 pass, while -1 or 3 go to
                // Module1.AfxThrowInvalidArgException before the buffer is touched.
                if (nIndex < 0 || nIndex >= m_nSize)
                    Module1.AfxThrowInvalidArgException();
                // Returns the stored address exactly as found; a null slot comes back as null, so
                // dereference only after checking.
                return m_pData[nIndex];
            }
        }
    }

    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public unsafe struct CMenuItemList
    {
        [FieldOffset(4)] public uint m_pData4;
        [FieldOffset(8)] public int m_nSize;
        /// <summary>
        /// Despite the list's name, its elements are pointers to 12-byte CInteropDetailsItem
        /// records, not menu items.
        /// </summary>
        public CInteropDetailsItem** m_pData { get { return (CInteropDetailsItem**)m_pData4; } }
        public int GetSize() { return m_nSize; }
    }

    // The four lists below are also record members the conversions read as Count (the size) and
    // Data.Size / Data.Elements (the same array seen from offset 0).

    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public unsafe struct CUndoStack
    {
        /// <summary>
        /// Data overlays all 20 bytes from offset 0, so Data.Elements4 is m_pData4 and Data.Size is
        /// m_nSize; a write through either name shows up under the other.
        /// </summary>
        [FieldOffset(0)] public View Data;
        [FieldOffset(4)] public uint m_pData4;
        [FieldOffset(8)] public int m_nSize;
        /// <summary>
        /// Count shares offset 8 with m_nSize and Data.Size: three names for one int.
        /// </summary>
        [FieldOffset(8)] public int Count;
        public CUndoStackEntry** m_pData { get { return (CUndoStackEntry**)m_pData4; } }
        public int GetSize() { return m_nSize; }

        /// <summary>
        /// View keeps the same 20-byte footprint, so placing it at offset 0 adds nothing to
        /// CUndoStack's size.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 20)]
        public struct View
        {
            /// <summary>
            /// Offset 4 inside the view lines up with m_pData4 of the enclosing list.
            /// </summary>
            [FieldOffset(4)] public uint Elements4;
            [FieldOffset(8)] public int Size;
            public CUndoStackEntry** Elements { get { return (CUndoStackEntry**)Elements4; } }
        }
    }

    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public unsafe struct CIconInfoList
    {
        /// <summary>
        /// Same three-name overlay as CUndoStack. Its elements are CCalloutTranslationData
        /// pointers, and CTranslationData embeds this list at offset 24.
        /// </summary>
        [FieldOffset(0)] public View Data;
        [FieldOffset(4)] public uint m_pData4;
        [FieldOffset(8)] public int m_nSize;
        [FieldOffset(8)] public int Count;
        /// <summary>
        /// Each slot points to a 20-byte record holding four CStrings.
        /// </summary>
        public CCalloutTranslationData** m_pData { get { return (CCalloutTranslationData**)m_pData4; } }
        public int GetSize() { return m_nSize; }

        [StructLayout(LayoutKind.Explicit, Size = 20)]
        public struct View
        {
            [FieldOffset(4)] public uint Elements4;
            [FieldOffset(8)] public int Size;
            public CCalloutTranslationData** Elements { get { return (CCalloutTranslationData**)Elements4; } }
        }
    }

    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public unsafe struct CAccessoryMenuItemList
    {
        /// <summary>
        /// CAccessoryVm embeds this list at offset 4, so its Count lands at record offset 12.
        /// </summary>
        [FieldOffset(0)] public View Data;
        [FieldOffset(4)] public uint m_pData4;
        [FieldOffset(8)] public int m_nSize;
        [FieldOffset(8)] public int Count;
        /// <summary>
        /// Each slot points to a 20-byte CAccessoryMenuItem.
        /// </summary>
        public CAccessoryMenuItem** m_pData { get { return (CAccessoryMenuItem**)m_pData4; } }
        public int GetSize() { return m_nSize; }

        [StructLayout(LayoutKind.Explicit, Size = 20)]
        public struct View
        {
            [FieldOffset(4)] public uint Elements4;
            [FieldOffset(8)] public int Size;
            public CAccessoryMenuItem** Elements { get { return (CAccessoryMenuItem**)Elements4; } }
        }
    }

    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public unsafe struct CColorReplacementList
    {
        /// <summary>
        /// CEffectSettingsColorReplacement embeds this list at offset 8, so Count is at record
        /// offset 16 and the buffer address at 12.
        /// </summary>
        [FieldOffset(0)] public View Data;
        [FieldOffset(4)] public uint m_pData4;
        [FieldOffset(8)] public int m_nSize;
        [FieldOffset(8)] public int Count;
        /// <summary>
        /// Each slot points to a CEffectColorReplacement, whose colours are themselves pointers to
        /// CInteropColor.
        /// </summary>
        public CEffectColorReplacement** m_pData { get { return (CEffectColorReplacement**)m_pData4; } }
        public int GetSize() { return m_nSize; }

        [StructLayout(LayoutKind.Explicit, Size = 20)]
        public struct View
        {
            [FieldOffset(4)] public uint Elements4;
            [FieldOffset(8)] public int Size;
            public CEffectColorReplacement** Elements { get { return (CEffectColorReplacement**)Elements4; } }
        }
    }

    // ---- Records read by offset-named fields (Module1.ListsAndConversions.cs) ----

    /// <summary>36 bytes: id 4, header 8, enabled 12, checked 13, children 16 (cim24 is their count).</summary>
    [StructLayout(LayoutKind.Explicit, Size = 36)]
    public struct CInteropMenuItem
    {
        /// <summary>
        /// Offset 4 is the item's id; offset 0 stays reserved for the vtable.
        /// </summary>
        [FieldOffset(4)] public int cim4;
        [FieldOffset(8)] public ATL.ck cim8;
        /// <summary>
        /// cim12 and cim13 are single bytes; bytes 14..15 have no name, so cim16 starts at 16.
        /// </summary>
        [FieldOffset(12)] public byte cim12;
        [FieldOffset(13)] public byte cim13;
        /// <summary>
        /// The children array fills bytes 16..35. Its elements are again CInteropMenuItem pointers,
        /// so a menu tree is walked by recursing into cim16 of each child.
        /// </summary>
        [FieldOffset(16)] public cm cim16;
        /// <summary>
        /// Aliases cim16's count: 16 + 8 = 24. Reading either name gives the number of children.
        /// </summary>
        [FieldOffset(24)] public int cim24;
    }

    /// <summary>A context menu: its items at 4.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct CInteropMenu
    {
        /// <summary>
        /// The 20-byte list fills bytes 4..23, which is why the record is exactly 24 bytes.
        /// </summary>
        [FieldOffset(4)] public CInteropMenuItemList m_childrenmenuItems;
    }

    /// <summary>24 bytes: the tag strings' array at 4 (tl12 is its size).</summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct CTagList
    {
        [FieldOffset(4)] public cl tl4;
        /// <summary>
        /// Overlays tl4's count (4 + 8 = 12); tl4's buffer address is at 8.
        /// </summary>
        [FieldOffset(12)] public int tl12;
    }

    /// <summary>24 bytes: the int array at 4 (cil12 is its size).</summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct CIntListContainer
    {
        [FieldOffset(4)] public cl cil4;
        /// <summary>
        /// Same overlay: cil4 starts at 4, so its count falls at 12.
        /// </summary>
        [FieldOffset(12)] public int cil12;
    }

    /// <summary>12 bytes: header 4, detail 8.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public struct CInteropDetailsItem
    {
        /// <summary>
        /// Two CStrings back to back; the record holds nothing else past the vtable slot.
        /// </summary>
        [FieldOffset(4)] public ATL.ck cidi4;
        [FieldOffset(8)] public ATL.ck cidi8;
    }

    /// <summary>28 bytes: document title 4, array of item pointers 8 (cidl16 is its size).</summary>
    [StructLayout(LayoutKind.Explicit, Size = 28)]
    public struct CInteropDetailsList
    {
        [FieldOffset(4)] public ATL.ck cidl4;
        /// <summary>
        /// The array fills bytes 8..27, so the record ends at 28.
        /// </summary>
        [FieldOffset(8)] public cl cidl8;
        /// <summary>
        /// Count of cidl8: 8 + 8 = 16.
        /// </summary>
        [FieldOffset(16)] public int cidl16;
    }

    /// <summary>96 bytes; the strings sit at 24, 36 and 44, the spell-check languages' array at 68 (eo76 is its size).</summary>
    [StructLayout(LayoutKind.Explicit, Size = 96)]
    public struct CEditorOptions
    {
        /// <summary>
        /// Fields are named only by their byte offset. Bytes 10..11, 22..23, 43, 49..51 and 93..95
        /// have no name and are never read through this struct.
        /// </summary>
        [FieldOffset(4)] public int eo4;
        [FieldOffset(8)] public byte eo8;
        [FieldOffset(9)] public byte eo9;
        [FieldOffset(12)] public int eo12;
        [FieldOffset(16)] public byte eo16;
        [FieldOffset(17)] public byte eo17;
        [FieldOffset(18)] public byte eo18;
        [FieldOffset(19)] public byte eo19;
        [FieldOffset(20)] public byte eo20;
        [FieldOffset(21)] public byte eo21;
        /// <summary>
        /// One of three CStrings in the record, at 24, 36 and 44; each is a 4-byte CString.
        /// </summary>
        [FieldOffset(24)] public ATL.ck eo24;
        [FieldOffset(28)] public int eo28;
        [FieldOffset(32)] public byte eo32;
        [FieldOffset(33)] public byte eo33;
        [FieldOffset(34)] public byte eo34;
        [FieldOffset(35)] public byte eo35;
        [FieldOffset(36)] public ATL.ck eo36;
        [FieldOffset(40)] public byte eo40;
        [FieldOffset(41)] public byte eo41;
        [FieldOffset(42)] public byte eo42;
        [FieldOffset(44)] public ATL.ck eo44;
        [FieldOffset(48)] public byte eo48;
        [FieldOffset(52)] public int eo52;
        [FieldOffset(56)] public int eo56;
        [FieldOffset(60)] public int eo60;
        [FieldOffset(64)] public int eo64;
        /// <summary>
        /// The array fills bytes 68..87, with its buffer address at 72 and its count at 76.
        /// </summary>
        [FieldOffset(68)] public cl eo68;
        /// <summary>
        /// Same int as eo68's count, since 68 + 8 = 76.
        /// </summary>
        [FieldOffset(76)] public int eo76;
        /// <summary>
        /// The first field after the array, which ends at 88.
        /// </summary>
        [FieldOffset(88)] public byte eo88;
        [FieldOffset(89)] public byte eo89;
        [FieldOffset(90)] public byte eo90;
        [FieldOffset(91)] public byte eo91;
        [FieldOffset(92)] public byte eo92;
    }

    // ---- Records read by member name (Module1.RecordConversions.cs, Module1.EffectConversionsAndLists.cs) ----

    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public struct CInteropRecentFile
    {
        /// <summary>
        /// Two CStrings and nothing more; the record is 12 bytes.
        /// </summary>
        [FieldOffset(4)] public ATL.ck DocumentTitle;
        [FieldOffset(8)] public ATL.ck FilePath;
    }

    /// <summary>28 bytes: name 4, children 8.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 28)]
    public struct CUndoStackEntry
    {
        [FieldOffset(4)] public ATL.ck Name;
        /// <summary>
        /// The nested list fills bytes 8..27, so Children.Count is at record offset 16. Each child
        /// entry holds its own Children list, so the undo history forms a tree.
        /// </summary>
        [FieldOffset(8)] public CUndoStack Children;
    }

    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public struct CCalloutTranslationData
    {
        /// <summary>
        /// Four consecutive CStrings at 4, 8, 12 and 16.
        /// </summary>
        [FieldOffset(4)] public ATL.ck Guid;
        [FieldOffset(8)] public ATL.ck Source;
        [FieldOffset(12)] public ATL.ck Target;
        [FieldOffset(16)] public ATL.ck TargetWithInlineElements;
    }

    /// <summary>44 bytes: five strings 4..20, callout data 24.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 44)]
    public struct CTranslationData
    {
        [FieldOffset(4)] public ATL.ck ProjectName;
        [FieldOffset(8)] public ATL.ck SourceLanguage;
        [FieldOffset(12)] public ATL.ck TargetLanguage;
        [FieldOffset(16)] public ATL.ck DataType;
        [FieldOffset(20)] public ATL.ck OriginalFilePath;
        /// <summary>
        /// The callout list fills bytes 24..43, which matches Size = 44.
        /// </summary>
        [FieldOffset(24)] public CIconInfoList CalloutTranslationData;
    }

    [StructLayout(LayoutKind.Explicit, Size = 56)]
    public unsafe struct CInteropQuickEffect
    {
        [FieldOffset(4)] public ATL.ck Id;
        /// <summary>
        /// The bitmap handle is held as a 4-byte int.
        /// </summary>
        [FieldOffset(8)] public int HBitmap;
        /// <summary>
        /// Offsets 12, 16 and 20 hold raw addresses; the typed properties below cast them to their
        /// settings records.
        /// </summary>
        [FieldOffset(12)] public uint EdgeEffectsProps12;
        [FieldOffset(16)] public uint ShadowEffectsProps16;
        [FieldOffset(20)] public uint PageCurlEffectProps20;
        /// <summary>
        /// The doubles run from 24 to 55, which is why the record is 56 bytes.
        /// </summary>
        [FieldOffset(24)] public double ShearX;
        [FieldOffset(32)] public double ShearY;
        [FieldOffset(40)] public double PerspectiveX;
        [FieldOffset(48)] public double PerspectiveY;
        /// <summary>
        /// The getter reinterprets the stored address, and the setter writes an address back into
        /// the same 4 bytes at offset 12.
        /// </summary>
        public CEffectSettingsEdge* EdgeEffectsProps { get { return (CEffectSettingsEdge*)EdgeEffectsProps12; } set { EdgeEffectsProps12 = (uint)value; } }
        public CEffectSettingsShadow* ShadowEffectsProps { get { return (CEffectSettingsShadow*)ShadowEffectsProps16; } set { ShadowEffectsProps16 = (uint)value; } }
        public CEffectSettingsPageCurl* PageCurlEffectProps { get { return (CEffectSettingsPageCurl*)PageCurlEffectProps20; } set { PageCurlEffectProps20 = (uint)value; } }
    }

    [StructLayout(LayoutKind.Explicit, Size = 40)]
    public struct CInProductNotificationsConfig
    {
        [FieldOffset(4)] public ATL.ck NotificationCachePath;
        [FieldOffset(8)] public ATL.ck DefaultAvatarPath;
        [FieldOffset(12)] public ATL.ck CachedAvatarPath;
        [FieldOffset(16)] public ATL.ck TempCachedAvatarPath;
        [FieldOffset(20)] public ATL.ck AssetUrl;
        [FieldOffset(24)] public ATL.ck AssetCollectionName;
        /// <summary>
        /// A plain int between the CStrings; every other field here is a 4-byte CString.
        /// </summary>
        [FieldOffset(28)] public int PollPeriodMins;
        [FieldOffset(32)] public ATL.ck DefaultHandle;
        [FieldOffset(36)] public ATL.ck DefaultDisplayName;
    }

    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public struct CAccessoryMenuItem
    {
        [FieldOffset(4)] public int Id;
        [FieldOffset(8)] public ATL.ck Label;
        /// <summary>
        /// One byte; bytes 13..15 have no name, so AccessoryId starts at 16.
        /// </summary>
        [FieldOffset(12)] public sbyte IsSeparator;
        [FieldOffset(16)] public ATL.ck AccessoryId;
    }

    [StructLayout(LayoutKind.Explicit, Size = 48)]
    public struct CAccessoryVm
    {
        /// <summary>
        /// The menu list fills bytes 4..23, so HasMenu follows directly at 24.
        /// </summary>
        [FieldOffset(4)] public CAccessoryMenuItemList Menu;
        [FieldOffset(24)] public sbyte HasMenu;
        [FieldOffset(25)] public sbyte HasOptions;
        /// <summary>
        /// The icon handle is held as a 4-byte int.
        /// </summary>
        [FieldOffset(28)] public int IconHandle;
        [FieldOffset(32)] public ATL.ck Title;
        [FieldOffset(36)] public ATL.ck Description;
        [FieldOffset(40)] public ATL.ck Id;
        /// <summary>
        /// Last field: 44 + 4 gives the record's 48 bytes.
        /// </summary>
        [FieldOffset(44)] public int ShareTypes;
    }

    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public struct CProgramOutputSettings
    {
        [FieldOffset(4)] public ATL.ck Executable;
        [FieldOffset(8)] public ATL.ck DisplayName;
        [FieldOffset(12)] public ATL.ck Parameters;
        /// <summary>
        /// Three one-byte flags at 16, 17 and 18; byte 19 rounds the record up to 20.
        /// </summary>
        [FieldOffset(16)] public sbyte IsImageOutput;
        [FieldOffset(17)] public sbyte IsVideoOutput;
        [FieldOffset(18)] public sbyte IsAnimatedGIFOutput;
    }

    [StructLayout(LayoutKind.Explicit, Size = 16)]
    public struct CInteropColor
    {
        /// <summary>
        /// Each channel is a full 4-byte int at 4, 8 and 12, after the vtable slot.
        /// </summary>
        [FieldOffset(4)] public int Red;
        [FieldOffset(8)] public int Green;
        [FieldOffset(12)] public int Blue;
    }

    // ---- Effect settings: vtable slot 0, effect type 4, then the effect's own fields ----

    /// <summary>The base record (8 bytes), sent for a type no ToNative branch matches.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct CEffectSettings
    {
        /// <summary>
        /// Every effect-settings record below keeps its type at offset 4, so any of them can be
        /// read through this 8-byte view to learn which one it is.
        /// </summary>
        [FieldOffset(4)] public int EffectType;
    }

    [StructLayout(LayoutKind.Explicit, Size = 12)]
    public struct CEffectSettingsImageResolution
    {
        [FieldOffset(4)] public int EffectType;
        /// <summary>
        /// The record is the 8-byte base plus one int.
        /// </summary>
        [FieldOffset(8)] public int Resolution;
    }

    [StructLayout(LayoutKind.Explicit, Size = 16)]
    public struct CEffectSettingsPageCurl
    {
        [FieldOffset(4)] public int EffectType;
        /// <summary>
        /// Size and Direction are both ints, at 8 and 12.
        /// </summary>
        [FieldOffset(8)] public int Size;
        [FieldOffset(12)] public int Direction;
    }

    [StructLayout(LayoutKind.Explicit, Size = 56)]
    public unsafe struct CEffectSettingsPerspectiveShear
    {
        [FieldOffset(4)] public int EffectType;
        /// <summary>
        /// Bytes 12..15 have no name, so the first double starts at 16.
        /// </summary>
        [FieldOffset(8)] public int Type;
        [FieldOffset(16)] public double Horizontal;
        [FieldOffset(24)] public double Vertical;
        [FieldOffset(32)] public double PerspectiveMinimum;
        [FieldOffset(40)] public double PerspectiveMaximum;
        /// <summary>
        /// Border and shadow settings are held by address, not inline.
        /// </summary>
        [FieldOffset(48)] public uint Border48;
        [FieldOffset(52)] public uint Shadow52;
        public CEffectSettingsBorder* Border { get { return (CEffectSettingsBorder*)Border48; } set { Border48 = (uint)value; } }
        public CEffectSettingsShadow* Shadow { get { return (CEffectSettingsShadow*)Shadow52; } set { Shadow52 = (uint)value; } }
    }

    [StructLayout(LayoutKind.Explicit, Size = 56)]
    public struct CEffectSettingsSpotlightMagnify
    {
        [FieldOffset(4)] public int EffectType;
        [FieldOffset(8)] public double Magnification;
        [FieldOffset(16)] public double Dim;
        [FieldOffset(24)] public double Blur;
        /// <summary>
        /// Two one-byte flags at 32 and 33; bytes 34..39 have no name, so HorizontalOffset starts
        /// at 40.
        /// </summary>
        [FieldOffset(32)] public sbyte HasDropShadow;
        [FieldOffset(33)] public sbyte ResizeCanvas;
        [FieldOffset(40)] public double HorizontalOffset;
        [FieldOffset(48)] public double VerticalOffset;
    }

    [StructLayout(LayoutKind.Explicit, Size = 40)]
    public unsafe struct CEffectSettingsBorder
    {
        [FieldOffset(4)] public int EffectType;
        /// <summary>
        /// Two one-byte flags at 8 and 9; the colour pointers start at 12.
        /// </summary>
        [FieldOffset(8)] public sbyte Is3DBorder;
        [FieldOffset(9)] public sbyte IncreaseImageSize;
        /// <summary>
        /// Each colour is the address of a separate 16-byte CInteropColor.
        /// </summary>
        [FieldOffset(12)] public uint MainColor12;
        [FieldOffset(16)] public uint HighlightColor16;
        [FieldOffset(20)] public uint ShadowColor20;
        [FieldOffset(24)] public double Width;
        [FieldOffset(32)] public double ShadowWidth;
        public CInteropColor* MainColor { get { return (CInteropColor*)MainColor12; } set { MainColor12 = (uint)value; } }
        public CInteropColor* HighlightColor { get { return (CInteropColor*)HighlightColor16; } set { HighlightColor16 = (uint)value; } }
        public CInteropColor* ShadowColor { get { return (CInteropColor*)ShadowColor20; } set { ShadowColor20 = (uint)value; } }
    }

    /// <summary>44 bytes: flags 8..13, the four formats 16..28, order 32, caption options 36, flags 40..42.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 44)]
    public unsafe struct CEffectSettingsCaption
    {
        [FieldOffset(4)] public int EffectType;
        /// <summary>
        /// Six one-byte flags at 8..13; bytes 14..15 have no name.
        /// </summary>
        [FieldOffset(8)] public sbyte IncludeUserName;
        [FieldOffset(9)] public sbyte IncludeComputerName;
        [FieldOffset(10)] public sbyte IncludeUserComment;
        [FieldOffset(11)] public sbyte PromptForUserComment;
        [FieldOffset(12)] public sbyte IncludeTimeDate;
        [FieldOffset(13)] public sbyte PrintAtBottom;
        [FieldOffset(16)] public ATL.ck TimeFormat;
        [FieldOffset(20)] public ATL.ck DateFormat;
        [FieldOffset(24)] public ATL.ck CustomTimeFormat;
        [FieldOffset(28)] public ATL.ck CustomDateFormat;
        [FieldOffset(32)] public int DateTimeOrder;
        /// <summary>
        /// Caption options are held by address at 36; CCaptionOptions is a separate 48-byte record.
        /// </summary>
        [FieldOffset(36)] public uint ImageCaption36;
        /// <summary>
        /// Three more one-byte flags at 40..42; byte 43 rounds the record up to 44.
        /// </summary>
        [FieldOffset(40)] public sbyte IncludeAppName;
        [FieldOffset(41)] public sbyte IncludeAppVersion;
        [FieldOffset(42)] public sbyte IncludeOsVersion;
        public CCaptionOptions* ImageCaption { get { return (CCaptionOptions*)ImageCaption36; } set { ImageCaption36 = (uint)value; } }
    }

    /// <summary>48 bytes: border flag 4, five colours 8..24, font 28..38, face name 40, caption 44.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    public unsafe struct CCaptionOptions
    {
        /// <summary>
        /// This record has no EffectType: offset 4 holds the border flag directly.
        /// </summary>
        [FieldOffset(4)] public sbyte HasBorder;
        /// <summary>
        /// Five colour addresses at 8, 12, 16, 20 and 24.
        /// </summary>
        [FieldOffset(8)] public uint BorderColor8;
        [FieldOffset(12)] public uint TextColor12;
        [FieldOffset(16)] public uint BackgroundColor16;
        [FieldOffset(20)] public uint ShadowColor20;
        [FieldOffset(24)] public uint OutlineColor24;
        [FieldOffset(28)] public int FontHeight;
        [FieldOffset(32)] public int FontWeight;
        /// <summary>
        /// Three font bytes at 36..38; byte 39 has no name, so the face name starts at 40.
        /// </summary>
        [FieldOffset(36)] public byte FontItalic;
        [FieldOffset(37)] public byte FontUnderline;
        [FieldOffset(38)] public byte FontPitchFamily;
        [FieldOffset(40)] public ATL.ck FontFaceName;
        [FieldOffset(44)] public ATL.ck Caption;
        public CInteropColor* BorderColor { get { return (CInteropColor*)BorderColor8; } set { BorderColor8 = (uint)value; } }
        public CInteropColor* TextColor { get { return (CInteropColor*)TextColor12; } set { TextColor12 = (uint)value; } }
        public CInteropColor* BackgroundColor { get { return (CInteropColor*)BackgroundColor16; } set { BackgroundColor16 = (uint)value; } }
        public CInteropColor* ShadowColor { get { return (CInteropColor*)ShadowColor20; } set { ShadowColor20 = (uint)value; } }
        public CInteropColor* OutlineColor { get { return (CInteropColor*)OutlineColor24; } set { OutlineColor24 = (uint)value; } }
    }

    [StructLayout(LayoutKind.Explicit, Size = 48)]
    public struct CEffectSettingsColorAdjustment
    {
        [FieldOffset(4)] public int EffectType;
        /// <summary>
        /// Five doubles at 8 through 40, ending at 48.
        /// </summary>
        [FieldOffset(8)] public double Brightness;
        [FieldOffset(16)] public double Contrast;
        [FieldOffset(24)] public double Hue;
        [FieldOffset(32)] public double Saturation;
        [FieldOffset(40)] public double Gamma;
    }

    /// <summary>28 bytes: the replacements' array at 8.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 28)]
    public struct CEffectSettingsColorReplacement
    {
        [FieldOffset(4)] public int EffectType;
        /// <summary>
        /// The list fills bytes 8..27, which is why the record is 28 bytes.
        /// </summary>
        [FieldOffset(8)] public CColorReplacementList ColorReplacements;
    }

    /// <summary>32 bytes as ToNative allocates it: colours 4 and 8, mode 12, accuracy 16 (each under two names).</summary>
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    public unsafe struct CEffectColorReplacement
    {
        /// <summary>
        /// The old and new colours are addresses of CInteropColor records.
        /// </summary>
        [FieldOffset(4)] public uint OldColor4;
        [FieldOffset(8)] public uint NewColor8;
        [FieldOffset(12)] public int ColorReplacementMode;
        /// <summary>
        /// Second name for offset 12; both names read the same int.
        /// </summary>
        [FieldOffset(12)] public int ColorReplacementMode_;
        [FieldOffset(16)] public double ColorAccuracy;
        /// <summary>
        /// Second name for the double at 16; the record's bytes 24..31 have no name here but are
        /// still counted in Size.
        /// </summary>
        [FieldOffset(16)] public double ColorAccuracy_;
        public CInteropColor* OldColor { get { return (CInteropColor*)OldColor4; } set { OldColor4 = (uint)value; } }
        public CInteropColor* NewColor { get { return (CInteropColor*)NewColor8; } set { NewColor8 = (uint)value; } }
    }

    /// <summary>64 bytes: sizes 8 and 16, type 24, directions 28, bevel direction 48, border 52, shadow 56.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    public unsafe struct CEffectSettingsEdge
    {
        /// <summary>
        /// Here the type at offset 4 is typed as the EffectType enum rather than int.
        /// </summary>
        [FieldOffset(4)] public GeneratedEnums.EditorEffectEnums.EffectType EffectType;
        [FieldOffset(8)] public double Size;
        [FieldOffset(16)] public double SizeMaximum;
        [FieldOffset(24)] public GeneratedEnums.EdgeType.EdgeType Type;
        /// <summary>
        /// The embedded direction list fills bytes 28..47, so BevelDirection lands at 48.
        /// </summary>
        [FieldOffset(28)] public CDirectionsList Directions;
        [FieldOffset(48)] public GeneratedEnums.Direction.Direction BevelDirection;
        /// <summary>
        /// Border and shadow settings are held by address at 52 and 56, ending the record at 60;
        /// bytes 60..63 have no name.
        /// </summary>
        [FieldOffset(52)] public uint Border52;
        [FieldOffset(56)] public uint Shadow56;
        public CEffectSettingsBorder* Border { get { return (CEffectSettingsBorder*)Border52; } set { Border52 = (uint)value; } }
        public CEffectSettingsShadow* Shadow { get { return (CEffectSettingsShadow*)Shadow56; } set { Shadow56 = (uint)value; } }
    }

    [StructLayout(LayoutKind.Explicit, Size = 16)]
    public struct CEffectSettingsFilter
    {
        [FieldOffset(4)] public GeneratedEnums.EditorEffectEnums.EffectType EffectType;
        [FieldOffset(8)] public GeneratedEnums.EditorEffectEnums.FilterType CurrentFilterType;
        /// <summary>
        /// Both the filter type and the intensity are 4 bytes wide, at 8 and 12.
        /// </summary>
        [FieldOffset(12)] public int Intensity;
    }

    [StructLayout(LayoutKind.Explicit, Size = 16)]
    public struct CEffectSettingsRotation
    {
        [FieldOffset(4)] public GeneratedEnums.EditorEffectEnums.EffectType EffectType;
        [FieldOffset(8)] public int Angle;
        /// <summary>
        /// Read through a pointer a bool is one byte, so bytes 13..15 have no name.
        /// </summary>
        [FieldOffset(12)] public bool ResizeImage;
    }

    [StructLayout(LayoutKind.Explicit, Size = 32)]
    public struct CEffectSettingsScale
    {
        [FieldOffset(4)] public GeneratedEnums.EditorEffectEnums.EffectType EffectType;
        [FieldOffset(8)] public GeneratedEnums.EditorEffectEnums.ScaleType EffectScaleType;
        /// <summary>
        /// One-byte bool at 12; the four ints start at 16.
        /// </summary>
        [FieldOffset(12)] public bool KeepAspectRatio;
        [FieldOffset(16)] public int TargetWidth;
        [FieldOffset(20)] public int TargetHeight;
        [FieldOffset(24)] public int ScalePercentageWidth;
        [FieldOffset(28)] public int ScalePercentageHeight;
    }

    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public unsafe struct CEffectSettingsShadow
    {
        [FieldOffset(4)] public GeneratedEnums.EditorEffectEnums.EffectType EffectType;
        [FieldOffset(8)] public int Size;
        /// <summary>
        /// The shadow colour is held by address; Direction follows at 16.
        /// </summary>
        [FieldOffset(12)] public uint Color12;
        [FieldOffset(16)] public GeneratedEnums.Direction.Direction Direction;
        public CInteropColor* Color { get { return (CInteropColor*)Color12; } set { Color12 = (uint)value; } }
    }

    [StructLayout(LayoutKind.Explicit, Size = 28)]
    public struct CEffectSettingsTrim
    {
        [FieldOffset(4)] public GeneratedEnums.EditorEffectEnums.EffectType EffectType;
        /// <summary>
        /// One-byte bool at 8; the four ints at 12..24 give the trim on each side.
        /// </summary>
        [FieldOffset(8)] public bool AutoTrim;
        [FieldOffset(12)] public int Left;
        [FieldOffset(16)] public int Top;
        [FieldOffset(20)] public int Right;
        [FieldOffset(24)] public int Bottom;
    }

    /// <summary>44 bytes: file path 8, offsets 12 and 16, scale 20, emboss 24..32, flags 36..38, transparent colour 40.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 44)]
    public unsafe struct CEffectSettingsWatermark
    {
        [FieldOffset(4)] public GeneratedEnums.EditorEffectEnums.EffectType EffectType;
        /// <summary>
        /// File path CString at 8; the ints follow at 12, 16 and 20.
        /// </summary>
        [FieldOffset(8)] public ATL.ck FilePath;
        [FieldOffset(12)] public int HorizontalOffset;
        [FieldOffset(16)] public int VerticalOffset;
        [FieldOffset(20)] public int ImageScale;
        /// <summary>
        /// Emboss is a one-byte bool at 24, and its direction sits at 28.
        /// </summary>
        [FieldOffset(24)] public bool Emboss;
        [FieldOffset(28)] public GeneratedEnums.Direction.Direction EmbossDirection;
        [FieldOffset(32)] public int EmbossDepth;
        /// <summary>
        /// Three adjacent one-byte bools at 36..38; byte 39 has no name.
        /// </summary>
        [FieldOffset(36)] public bool Overlay;
        [FieldOffset(37)] public bool SmoothScale;
        [FieldOffset(38)] public bool UseTransparentColor;
        /// <summary>
        /// The transparent colour is held by address at 40, the record's last 4 bytes.
        /// </summary>
        [FieldOffset(40)] public uint TransparentColor40;
        public CInteropColor* TransparentColor { get { return (CInteropColor*)TransparentColor40; } set { TransparentColor40 = (uint)value; } }
    }
}
