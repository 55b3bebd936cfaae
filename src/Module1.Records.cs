/*
 * Converts between managed effect, output and WPF values and the native records the editor
 * exchanges, and manages the memory those records own. The ToNative methods allocate a fresh
 * record with @new, copy scalars, store booleans as 1 or 0 bytes and build each string member with
 * ClrToATLString; nested objects go through the matching overload. The record constructors zero a
 * record in place, and the destructors release a record's strings and owned elements before
 * shrinking its list to zero. Every list resize and append shown here goes through ArraySetSize,
 * which reads each native list through one shared int layout.
 */
using System;
using System.Windows;
using GeneratedClasses;
using SnagitCommonDotNet.EffectVms;
using SnagitCommonDotNet.ProgramOutput;

internal unsafe partial class Module1
{
    // =========================================================================================
    // Strings, sizes and rectangles
    // =========================================================================================

    /// <summary>The ATL string reader the paint properties use; same conversion as StringFromCString.</summary>
    internal static string ATLToClrString(ATL.CString* str)
    {
        return StringFromCString((ATL.ck*)str);
    }

    internal static Size ToManaged(CSize size)
    {
        // CSize's integer cx and cy widen to double. The WPF Size constructor throws
        // ArgumentException if either value is negative.
        return new Size(size.cx, size.cy);
    }

    /// <summary>Left and top stay the origin; width and height come from dfd and dfe.</summary>
    internal static Rect CRectToRect(CRect* rect)
    {
        // Rect likewise rejects a negative width or height with ArgumentException, so a record
        // whose dfd or dfe result is negative throws here.
        return new Rect(rect->left, rect->top, dfd(rect), dfe(rect));
    }

    /// <summary>The context menu's item conversion, the same one the nested children go through.</summary>
    internal static EditorDotNet.InteropMenuItem InteropIntItemToWpfItem(CInteropMenuItem* item)
    {
        return ToManaged(item);
    }

    // =========================================================================================
    // Managed to native records with no given conversion
    // =========================================================================================

    /// <summary>The share manager's dialog result as a new 20-byte native record; null gives null.</summary>
    internal static CProgramOutputSettings* ToNative(ProgramOutputSettings source)
    {
        // A null source allocates nothing, so a null result means no settings rather than an empty
        // record.
        if (source == null)
            return null;
        CProgramOutputSettings* ptr = (CProgramOutputSettings*)@new(20U);
        ClrToATLString(&ptr->Executable, source.Executable);
        ClrToATLString(&ptr->DisplayName, source.DisplayName);
        ClrToATLString(&ptr->Parameters, source.Parameters);
        // Each bool becomes a signed byte, 1 for true and 0 for false; for example, IsVideoOutput
        // true is stored as 1.
        ptr->IsImageOutput = (sbyte)(source.IsImageOutput ? 1 : 0);
        ptr->IsVideoOutput = (sbyte)(source.IsVideoOutput ? 1 : 0);
        ptr->IsAnimatedGIFOutput = (sbyte)(source.IsAnimatedGIFOutput ? 1 : 0);
        return ptr;
    }

    /// <summary>Mirror of ToManaged(CEffectSettingsCaption*): a new 44-byte record owning its caption options.</summary>
    internal static CEffectSettingsCaption* ToNative(EffectSettingsCaption source)
    {
        if (source == null)
            return null;
        CEffectSettingsCaption* ptr = (CEffectSettingsCaption*)@new(44U);
        ptr->IncludeUserName = (sbyte)(source.IncludeUserName ? 1 : 0);
        ptr->IncludeComputerName = (sbyte)(source.IncludeComputerName ? 1 : 0);
        ptr->IncludeUserComment = (sbyte)(source.IncludeUserComment ? 1 : 0);
        ptr->PromptForUserComment = (sbyte)(source.PromptForUserComment ? 1 : 0);
        ptr->IncludeTimeDate = (sbyte)(source.IncludeTimeDate ? 1 : 0);
        ptr->PrintAtBottom = (sbyte)(source.PrintAtBottom ? 1 : 0);
        ClrToATLString(&ptr->TimeFormat, source.TimeFormat);
        ClrToATLString(&ptr->DateFormat, source.DateFormat);
        ClrToATLString(&ptr->CustomTimeFormat, source.CustomTimeFormat);
        ClrToATLString(&ptr->CustomDateFormat, source.CustomDateFormat);
        ptr->DateTimeOrder = (int)source.DateTimeOrder;
        // The caption options become their own @new record, owned by this one. A null ImageCaption
        // leaves the pointer null.
        ptr->ImageCaption = ToNative(source.ImageCaption);
        ptr->IncludeAppName = (sbyte)(source.IncludeAppName ? 1 : 0);
        ptr->IncludeAppVersion = (sbyte)(source.IncludeAppVersion ? 1 : 0);
        ptr->IncludeOsVersion = (sbyte)(source.IncludeOsVersion ? 1 : 0);
        // EffectType is read through the EffectSettings base, and the enum's numeric value is
        // stored as an int.
        ptr->EffectType = (int)((EffectSettings)source).EffectType;
        return ptr;
    }

    /// <summary>Mirror of ToManaged(CCaptionOptions*); each colour gets its own record, a null colour a null pointer.</summary>
    internal static CCaptionOptions* ToNative(CaptionOptions source)
    {
        if (source == null)
            return null;
        CCaptionOptions* ptr = (CCaptionOptions*)@new(48U);
        ptr->HasBorder = (sbyte)(source.HasBorder ? 1 : 0);
        ptr->BorderColor = ToNative(source.BorderColor);
        ptr->TextColor = ToNative(source.TextColor);
        ptr->BackgroundColor = ToNative(source.BackgroundColor);
        ptr->ShadowColor = ToNative(source.ShadowColor);
        ptr->OutlineColor = ToNative(source.OutlineColor);
        ptr->FontHeight = source.FontHeight;
        ptr->FontWeight = source.FontWeight;
        ptr->FontItalic = source.FontItalic;
        ptr->FontUnderline = source.FontUnderline;
        ptr->FontPitchFamily = source.FontPitchFamily;
        ClrToATLString(&ptr->FontFaceName, source.FontFaceName);
        ClrToATLString(&ptr->Caption, source.Caption);
        return ptr;
    }

    /// <summary>Mirror of ToManaged(CEffectSettingsWatermark*): a new 44-byte record owning its transparent colour.</summary>
    internal static CEffectSettingsWatermark* ToNative(EffectSettingsWatermark source)
    {
        if (source == null)
            return null;
        CEffectSettingsWatermark* ptr = (CEffectSettingsWatermark*)@new(44U);
        ClrToATLString(&ptr->FilePath, source.FilePath);
        ptr->HorizontalOffset = source.HorizontalOffset;
        ptr->VerticalOffset = source.VerticalOffset;
        ptr->ImageScale = source.ImageScale;
        ptr->Emboss = source.Emboss;
        // These enum casts keep the numeric value, so the managed Direction and EffectType members
        // keep their meaning only where they share values with the generated native enums.
        ptr->EmbossDirection = (GeneratedEnums.Direction.Direction)source.EmbossDirection;
        ptr->EmbossDepth = source.EmbossDepth;
        ptr->Overlay = source.Overlay;
        ptr->SmoothScale = source.SmoothScale;
        ptr->UseTransparentColor = source.UseTransparentColor;
        ptr->TransparentColor = ToNative(source.TransparentColor);
        ptr->EffectType = (GeneratedEnums.EditorEffectEnums.EffectType)source.EffectType;
        return ptr;
    }

    // =========================================================================================
    // Record constructors: an empty record (no string members; lists empty, pointers null)
    // =========================================================================================

    internal static CEffectSettings* bmi(CEffectSettings* p) { *p = default; return p; }
    internal static CEffectSettingsImageResolution* bmm(CEffectSettingsImageResolution* p) { *p = default; return p; }
    internal static CEffectSettingsPageCurl* bmq(CEffectSettingsPageCurl* p) { *p = default; return p; }
    internal static CEffectSettingsPerspectiveShear* bmu(CEffectSettingsPerspectiveShear* p) { *p = default; return p; }
    internal static CEffectSettingsSpotlightMagnify* bmy(CEffectSettingsSpotlightMagnify* p) { *p = default; return p; }
    internal static CInteropColor* bnc(CInteropColor* p) { *p = default; return p; }
    internal static CEffectSettingsBorder* bng(CEffectSettingsBorder* p) { *p = default; return p; }
    internal static CEffectSettingsColorAdjustment* bns(CEffectSettingsColorAdjustment* p) { *p = default; return p; }
    internal static CEffectColorReplacement* bnw(CEffectColorReplacement* p) { *p = default; return p; }
    internal static CEffectSettingsFilter* boa(CEffectSettingsFilter* p) { *p = default; return p; }
    internal static CEffectSettingsRotation* boe(CEffectSettingsRotation* p) { *p = default; return p; }
    internal static CEffectSettingsScale* boi(CEffectSettingsScale* p) { *p = default; return p; }
    internal static CEffectSettingsShadow* bom(CEffectSettingsShadow* p) { *p = default; return p; }
    internal static CEffectSettingsTrim* boq(CEffectSettingsTrim* p) { *p = default; return p; }
    internal static CEffectSettingsEdge* eqc(CEffectSettingsEdge* p) { *p = default; return p; }
    internal static CEffectSettingsColorReplacement* eqd(CEffectSettingsColorReplacement* p) { *p = default; return p; }
    internal static CIntListContainer* dfv(CIntListContainer* p) { *p = default; return p; }

    // =========================================================================================
    // Record destructors: release the strings, the lists and the children the record owns
    // =========================================================================================

    internal static void dfy(CInteropMenuItem* item)
    {
        // The string is released first. The child items are then reached through the pointer
        // buffer at cim16, which holds cim24 entries.
        eqb((ATL.CString*)&item->cim8);
        for (int i = 0; i < item->cim24; i++)
        {
            CInteropMenuItem* child = ((CInteropMenuItem**)item->cim16.cm4)[i];
            // Null slots are skipped. Each child goes to dfj before the buffer is freed, because
            // once ArraySetSize frees the buffer its pointers can no longer be read.
            if (child != null)
                dfj(child, 1U);
        }
        // A size of 0 frees the pointer buffer and clears data, size and max size, but keeps the
        // grow-by value.
        ArraySetSize(&item->cim16, 0, -1, (uint)sizeof(void*));
    }

    internal static void dgd(CInteropDetailsList* list)
    {
        eqb((ATL.CString*)&list->cidl4);
        for (int i = 0; i < list->cidl16; i++)
        {
            CInteropDetailsItem* item = ((CInteropDetailsItem**)list->cidl8.cl4)[i];
            if (item != null)
            {
                eqb((ATL.CString*)&item->cidi4);
                eqb((ATL.CString*)&item->cidi8);
                delete(item, 12U);
            }
        }
        ArraySetSize(&list->cidl8, 0, -1, (uint)sizeof(void*));
    }

    internal static void dgf(CEditorOptions* options)
    {
        eqb((ATL.CString*)&options->eo24);
        eqb((ATL.CString*)&options->eo36);
        eqb((ATL.CString*)&options->eo44);
        // This string array stores its CStrings inline, 4 bytes each, so element i sits at
        // eo68.cl4 plus i strings rather than behind a pointer.
        for (int i = 0; i < options->eo76; i++)
            eqb((ATL.CString*)options->eo68.cl4 + i);
        ArraySetSize(&options->eo68, 0, -1, 4U);
    }

    internal static void dgh(CUndoStackEntry* entry)
    {
        eqb((ATL.CString*)&entry->Name);
        for (int i = 0; i < entry->Children.Count; i++)
        {
            CUndoStackEntry* child = entry->Children.m_pData[i];
            if (child != null)
                dfr(child, 1U);
        }
        ArraySetSize(&entry->Children, 0, -1, (uint)sizeof(void*));
    }

    internal static void dgk(CTranslationData* data)
    {
        eqb((ATL.CString*)&data->ProjectName);
        eqb((ATL.CString*)&data->SourceLanguage);
        eqb((ATL.CString*)&data->TargetLanguage);
        eqb((ATL.CString*)&data->DataType);
        eqb((ATL.CString*)&data->OriginalFilePath);
        for (int i = 0; i < data->CalloutTranslationData.Count; i++)
        {
            CCalloutTranslationData* callout = data->CalloutTranslationData.m_pData[i];
            if (callout != null)
            {
                eqb((ATL.CString*)&callout->Guid);
                eqb((ATL.CString*)&callout->Source);
                eqb((ATL.CString*)&callout->Target);
                eqb((ATL.CString*)&callout->TargetWithInlineElements);
                // A callout record is 20 bytes with four strings. The strings are released first
                // because the delete frees the memory they sit in.
                delete(callout, 20U);
            }
        }
        ArraySetSize(&data->CalloutTranslationData, 0, -1, (uint)sizeof(void*));
    }

    // =========================================================================================
    // MFC arrays: Add and SetSize
    // =========================================================================================

    /// <summary>
    /// MFC CArray::SetSize on the array layout every native list shares (data address at 4, size at
    /// 8, max size at 12, grow-by at 16) for elements of elementSize bytes. A negative size throws;
    /// a zero size frees the buffer; growing past the max size moves the elements into a bigger
    /// arena buffer (grow-by elements more, or size/8 clamped to 4..1024 when grow-by is 0). New
    /// elements are zero.
    /// </summary>
    internal static void ArraySetSize(void* array, int nNewSize, int nGrowBy, uint elementSize)
    {
        int* a = (int*)array;
        byte* data = (byte*)(uint)a[1];
        // The check runs before grow-by is touched, so a negative size throws without changing the
        // array.
        if (nNewSize < 0)
            AfxThrowInvalidArgException();
        // A negative nGrowBy keeps the stored grow-by; the appenders and destructors here pass -1.
        if (nGrowBy >= 0)
            a[4] = nGrowBy;
        if (nNewSize == 0)
        {
            // The buffer is freed with its full capacity, max size times elementSize, not with the
            // current size.
            if (data != null)
                delete(data, (uint)a[3] * elementSize);
            a[1] = a[2] = a[3] = 0;
        }
        else if (data == null)
        {
            // A first allocation reserves at least grow-by elements. For example, nNewSize 3 with
            // grow-by 10 allocates 10 elements and gives size 3, max size 10; with grow-by 0 it
            // allocates exactly 3.
            int nAllocSize = Math.Max(nNewSize, a[4]);
            a[1] = (int)@new((uint)nAllocSize * elementSize);
            a[2] = nNewSize;
            a[3] = nAllocSize;
        }
        else if (nNewSize <= a[3])
        {
            // Growing within capacity zeroes the bytes from the old size to the new size.
            // Shrinking runs no iterations and only lowers the size.
            for (uint i = (uint)a[2] * elementSize; i < (uint)nNewSize * elementSize; i++)
                data[i] = 0;
            a[2] = nNewSize;
        }
        else
        {
            int grow = a[4];
            // With no grow-by set, growth scales with the current size. For example, size 16 gives
            // 16/8 = 2, raised to 4, so max size 16 growing to 17 becomes max size 20. A size of
            // 8192 or more hits the 1024 cap.
            if (grow == 0)
                grow = Math.Min(1024, Math.Max(4, a[2] / 8));
            // A request larger than max size plus grow takes exactly nNewSize, so one large
            // SetSize reserves no extra room.
            int nNewMax = nNewSize < a[3] + grow ? a[3] + grow : nNewSize;
            byte* newData = (byte*)@new((uint)nNewMax * elementSize);
            // Only the old size's bytes are copied into the new buffer of nNewMax elements; the
            // old buffer is then freed with its capacity.
            Buffer.MemoryCopy(data, newData, (long)nNewMax * elementSize, (long)a[2] * elementSize);
            delete(data, (uint)a[3] * elementSize);
            a[1] = (int)newData;
            a[2] = nNewSize;
            a[3] = nNewMax;
        }
    }

    internal static int ddh(fk* list, CEffectColorReplacement* newElement)
    {
        int nIndex = list->fk8;
        // The data address is read after the resize because growing past max size moves the
        // elements to a new buffer. For example, size 2 grows to 3, the element is stored at index
        // 2, and 2 is returned.
        ArraySetSize(list, nIndex + 1, -1, (uint)sizeof(void*));
        ((CEffectColorReplacement**)list->fk4)[nIndex] = newElement;
        return nIndex;
    }

    internal static int ddk(CDirectionsList* list, WPFCommonControls.Direction newElement)
    {
        int nIndex = list->m_nSize;
        ArraySetSize(list, nIndex + 1, -1, 4U);
        list->m_pData[nIndex] = (GeneratedEnums.Direction.Direction)newElement;
        return nIndex;
    }

    internal static int ddn(fm* list, int newElement)
    {
        int nIndex = list->fm8;
        ArraySetSize(list, nIndex + 1, -1, 4U);
        ((int*)list->fm4)[nIndex] = newElement;
        return nIndex;
    }

    /// <summary>
    /// Pointer lists pass sizeof(void*) as the element size, while int, enum and inline-string
    /// lists pass 4.
    /// </summary>
    internal static void dck(cq* array, int nNewSize, int nGrowBy) { ArraySetSize(array, nNewSize, nGrowBy, (uint)sizeof(void*)); }
    internal static void dek(CIntList* list, int nNewSize, int nGrowBy) { ArraySetSize(list, nNewSize, nGrowBy, 4U); }
    internal static void den(CInteropMenuItemList* list, int nNewSize, int nGrowBy) { ArraySetSize(list, nNewSize, nGrowBy, (uint)sizeof(void*)); }
    internal static void det(CMenuItemList* list, int nNewSize, int nGrowBy) { ArraySetSize(list, nNewSize, nGrowBy, (uint)sizeof(void*)); }
    internal static void dew(CUndoStack* list, int nNewSize, int nGrowBy) { ArraySetSize(list, nNewSize, nGrowBy, (uint)sizeof(void*)); }
    internal static void dez(CIconInfoList* list, int nNewSize, int nGrowBy) { ArraySetSize(list, nNewSize, nGrowBy, (uint)sizeof(void*)); }

    /// <summary>SetSize for an array of CStrings: dropped elements are released, new ones are empty strings.</summary>
    internal static void deq(CKeywordsList* list, int nNewSize, int nGrowBy)
    {
        // This check comes before the loops, since a negative nNewSize would make the release loop
        // start at a negative index.
        if (nNewSize < 0)
            AfxThrowInvalidArgException();
        int nOldSize = list->m_nSize;
        // Strings past the new size are released while the buffer still holds them, before
        // ArraySetSize can free or move it.
        for (int i = nNewSize; i < nOldSize; i++)
            eqb(list->m_pData + i);
        ArraySetSize(list, nNewSize, nGrowBy, 4U);
        // New slots are built with epd after the resize, so they land in the buffer that now holds
        // the array. When shrinking, this loop runs no iterations.
        for (int i = nOldSize; i < nNewSize; i++)
            epd((ATL.ck*)(list->m_pData + i));
    }
}
