/*
 * Converts effect settings between managed view-model objects and native structures, and supplies
 * small helpers for native lists, rectangles, cleanup and archive serialization. Each ToNative
 * overload allocates a raw block with @new, runs a constructor on it, then copies fields,
 * recursing into nested colors, borders and shadows. Each ToManaged overload builds a fresh
 * managed object and reads fields back, turning numeric flags into booleans through
 * Convert.ToBoolean. The list serializers (dgq, dgu, dgx, dhb, dhf, dhj) first write or read an
 * element count and only then move the element bytes through the chunked transfers dhq, dhr, dhs,
 * dht and dhu, so the count and list size must be settled before any element data moves.
 */
using System;
internal unsafe partial class Module1
{
    /// <summary>
    /// Builds a managed color replacement from a native one: both colors go through the color
    /// ToManaged overload, the mode is cast across enums by numeric value, and accuracy is copied
    /// unchanged. A null source gives null, so callers can pass an absent entry straight through.
    /// </summary>
    internal static SnagitCommonDotNet.EffectVms.EffectColorReplacement ToManaged(GeneratedClasses.CEffectColorReplacement* source)
    {
        if (source == null)
        {
            return null;
        }
        SnagitCommonDotNet.EffectVms.EffectColorReplacement ptr = new SnagitCommonDotNet.EffectVms.EffectColorReplacement();
        ptr.OldColor = ToManaged(source->OldColor);
        ptr.NewColor = ToManaged(source->NewColor);
        ptr.ColorReplacementMode = (SnagitCommonDotNet.EffectVms.ColorReplacementMode)source->ColorReplacementMode_;
        ptr.ColorAccuracy = source->ColorAccuracy_;
        return ptr;
    }

    /// <summary>
    /// Allocates a 64-byte native edge block, constructs it with eqc, then fills it from the
    /// managed settings. The pointer is handed to the caller, and nothing here frees it on success.
    /// </summary>
    internal static GeneratedClasses.CEffectSettingsEdge* ToNative(SnagitCommonDotNet.EffectVms.EffectSettingsEdge source)
    {
        if (source == null)
        {
            return null;
        }
        GeneratedClasses.CEffectSettingsEdge* ptr;
        GeneratedClasses.CEffectSettingsEdge* p = (GeneratedClasses.CEffectSettingsEdge*)@new(64u);
        // Stays false if eqc throws, so the finally block frees the raw 64 bytes; once
        // construction returns, the block is kept.
        bool constructed = false;
        try
        {
            if (p != null)
            {
                ptr = eqc(p);
            }
            else
            {
                ptr = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)p, 64u);
            }
        }
        ptr->Size = source.Size;
        ptr->SizeMaximum = source.SizeMaximum;
        ptr->Type = (GeneratedEnums.EdgeType.EdgeType)source.Type;
        // A null Directions list is skipped, which leaves the native list exactly as eqc
        // constructed it.
        if (source.Directions != null)
        {
            int i = 0;
            while (i < source.Directions.Count)
            {
                // Appends one direction at a time through ddk in managed list order, so index 0 on
                // the managed side becomes index 0 natively.
                ddk(&ptr->Directions, source.Directions[i]);
                i = (i + 1);
            }
        }
        ptr->BevelDirection = (GeneratedEnums.Direction.Direction)source.BevelDirection;
        // Border and Shadow are converted by their own ToNative overloads, each of which allocates
        // a separate native block; a null managed value stores a null pointer.
        ptr->Border = ToNative(source.Border);
        ptr->Shadow = ToNative(source.Shadow);
        ptr->EffectType = (GeneratedEnums.EditorEffectEnums.EffectType)source.EffectType;
        return ptr;
    }

    /// <summary>
    /// Reads Size, Type, Directions, BevelDirection, Border and Shadow back into a new managed
    /// edge. SizeMaximum and EffectType are not read, so they keep whatever the managed constructor
    /// sets.
    /// </summary>
    internal static SnagitCommonDotNet.EffectVms.EffectSettingsEdge ToManaged(GeneratedClasses.CEffectSettingsEdge* source)
    {
        if (source == null)
        {
            return null;
        }
        SnagitCommonDotNet.EffectVms.EffectSettingsEdge ptr = new SnagitCommonDotNet.EffectVms.EffectSettingsEdge();
        ptr.Size = source->Size;
        ptr.Type = (SnagitCommonDotNet.EffectVms.EdgeType)source->Type;
        // Creates the collection only when the constructor left it null; if it already exists, the
        // native directions are appended after any entries it holds.
        if (ptr.Directions == null)
        {
            ptr.Directions = new System.Collections.ObjectModel.ObservableCollection<WPFCommonControls.Direction>();
        }
        if (ptr.Directions != null)
        {
            int i = 0;
            while (i < source->Directions.GetSize())
            {
                // ddl returns a pointer to slot i after bounds-checking it against GetSize, and
                // the loop reads the value through that pointer. For a native list of 3, indexes
                // 0, 1 and 2 are read in that order.
                ptr.Directions.Add((WPFCommonControls.Direction)(*ddl(&source->Directions, i)));
                i = (i + 1);
            }
        }
        ptr.BevelDirection = (WPFCommonControls.Direction)source->BevelDirection;
        ptr.Border = ToManaged(source->Border);
        ptr.Shadow = ToManaged(source->Shadow);
        return ptr;
    }

    /// <summary>
    /// Same allocate, construct and fill sequence as the edge version, with a 16-byte block
    /// constructed by boa. The raw block is freed only if boa throws.
    /// </summary>
    internal static GeneratedClasses.CEffectSettingsFilter* ToNative(SnagitCommonDotNet.EffectVms.EffectSettingsFilter source)
    {
        if (source == null)
        {
            return null;
        }
        GeneratedClasses.CEffectSettingsFilter* ptr;
        GeneratedClasses.CEffectSettingsFilter* p = (GeneratedClasses.CEffectSettingsFilter*)@new(16u);
        bool constructed = false;
        try
        {
            if (p != null)
            {
                ptr = boa(p);
            }
            else
            {
                ptr = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)p, 16u);
            }
        }
        ptr->CurrentFilterType = (GeneratedEnums.EditorEffectEnums.FilterType)source.CurrentFilterType;
        ptr->Intensity = source.Intensity;
        ptr->EffectType = (GeneratedEnums.EditorEffectEnums.EffectType)source.EffectType;
        return ptr;
    }

    /// <summary>
    /// Only the filter type and intensity are read back; EffectType is left to the managed
    /// constructor.
    /// </summary>
    internal static SnagitCommonDotNet.EffectVms.EffectSettingsFilter ToManaged(GeneratedClasses.CEffectSettingsFilter* source)
    {
        if (source == null)
        {
            return null;
        }
        SnagitCommonDotNet.EffectVms.EffectSettingsFilter ptr = new SnagitCommonDotNet.EffectVms.EffectSettingsFilter();
        ptr.CurrentFilterType = (SnagitCommonDotNet.EffectVms.FilterType)source->CurrentFilterType;
        ptr.Intensity = source->Intensity;
        return ptr;
    }

    /// <summary>
    /// Allocates a 16-byte rotation block, constructs it with boe, then copies angle, resize flag
    /// and effect type.
    /// </summary>
    internal static GeneratedClasses.CEffectSettingsRotation* ToNative(SnagitCommonDotNet.EffectVms.EffectSettingsRotation source)
    {
        if (source == null)
        {
            return null;
        }
        GeneratedClasses.CEffectSettingsRotation* ptr;
        GeneratedClasses.CEffectSettingsRotation* p = (GeneratedClasses.CEffectSettingsRotation*)@new(16u);
        bool constructed = false;
        try
        {
            if (p != null)
            {
                ptr = boe(p);
            }
            else
            {
                ptr = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)p, 16u);
            }
        }
        ptr->Angle = source.Angle;
        ptr->ResizeImage = source.ResizeImage;
        ptr->EffectType = (GeneratedEnums.EditorEffectEnums.EffectType)source.EffectType;
        return ptr;
    }

    /// <summary>
    /// The native resize flag is numeric, so Convert.ToBoolean maps 0 to false and any other value
    /// to true.
    /// </summary>
    internal static SnagitCommonDotNet.EffectVms.EffectSettingsRotation ToManaged(GeneratedClasses.CEffectSettingsRotation* source)
    {
        if (source == null)
        {
            return null;
        }
        SnagitCommonDotNet.EffectVms.EffectSettingsRotation ptr = new SnagitCommonDotNet.EffectVms.EffectSettingsRotation();
        ptr.Angle = source->Angle;
        ptr.ResizeImage = Convert.ToBoolean(source->ResizeImage);
        return ptr;
    }

    /// <summary>
    /// Allocates a 32-byte scale block through boi and copies the scale mode, aspect flag, target
    /// size, percentages and effect type.
    /// </summary>
    internal static GeneratedClasses.CEffectSettingsScale* ToNative(SnagitCommonDotNet.EffectVms.EffectSettingsScale source)
    {
        if (source == null)
        {
            return null;
        }
        GeneratedClasses.CEffectSettingsScale* ptr;
        GeneratedClasses.CEffectSettingsScale* p = (GeneratedClasses.CEffectSettingsScale*)@new(32u);
        bool constructed = false;
        try
        {
            if (p != null)
            {
                ptr = boi(p);
            }
            else
            {
                ptr = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)p, 32u);
            }
        }
        ptr->EffectScaleType = (GeneratedEnums.EditorEffectEnums.ScaleType)source.EffectScaleType;
        ptr->KeepAspectRatio = source.KeepAspectRatio;
        ptr->TargetWidth = source.TargetWidth;
        ptr->TargetHeight = source.TargetHeight;
        ptr->ScalePercentageWidth = source.ScalePercentageWidth;
        ptr->ScalePercentageHeight = source.ScalePercentageHeight;
        ptr->EffectType = (GeneratedEnums.EditorEffectEnums.EffectType)source.EffectType;
        return ptr;
    }

    /// <summary>
    /// Reads every scale field except EffectType; KeepAspectRatio becomes true for any nonzero
    /// native value.
    /// </summary>
    internal static SnagitCommonDotNet.EffectVms.EffectSettingsScale ToManaged(GeneratedClasses.CEffectSettingsScale* source)
    {
        if (source == null)
        {
            return null;
        }
        SnagitCommonDotNet.EffectVms.EffectSettingsScale ptr = new SnagitCommonDotNet.EffectVms.EffectSettingsScale();
        ptr.EffectScaleType = (SnagitCommonDotNet.EffectVms.ScaleType)source->EffectScaleType;
        ptr.KeepAspectRatio = Convert.ToBoolean(source->KeepAspectRatio);
        ptr.TargetWidth = source->TargetWidth;
        ptr.TargetHeight = source->TargetHeight;
        ptr.ScalePercentageWidth = source->ScalePercentageWidth;
        ptr.ScalePercentageHeight = source->ScalePercentageHeight;
        return ptr;
    }

    /// <summary>
    /// Allocates a 20-byte shadow block through bom; Color goes through the color ToNative
    /// overload, so the shadow's color is a separately allocated native object.
    /// </summary>
    internal static GeneratedClasses.CEffectSettingsShadow* ToNative(SnagitCommonDotNet.EffectVms.EffectSettingsShadow source)
    {
        if (source == null)
        {
            return null;
        }
        GeneratedClasses.CEffectSettingsShadow* ptr;
        GeneratedClasses.CEffectSettingsShadow* p = (GeneratedClasses.CEffectSettingsShadow*)@new(20u);
        bool constructed = false;
        try
        {
            if (p != null)
            {
                ptr = bom(p);
            }
            else
            {
                ptr = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)p, 20u);
            }
        }
        ptr->Size = source.Size;
        ptr->Color = ToNative(source.Color);
        ptr->Direction = (GeneratedEnums.Direction.Direction)source.Direction;
        ptr->EffectType = (GeneratedEnums.EditorEffectEnums.EffectType)source.EffectType;
        return ptr;
    }

    /// <summary>
    /// Mirrors the shadow ToNative, with Color coming back through the color ToManaged overload and
    /// Direction cast by value into the managed Direction enum.
    /// </summary>
    internal static SnagitCommonDotNet.EffectVms.EffectSettingsShadow ToManaged(GeneratedClasses.CEffectSettingsShadow* source)
    {
        if (source == null)
        {
            return null;
        }
        SnagitCommonDotNet.EffectVms.EffectSettingsShadow ptr = new SnagitCommonDotNet.EffectVms.EffectSettingsShadow();
        ptr.Size = source->Size;
        ptr.Color = ToManaged(source->Color);
        ptr.Direction = (WPFCommonControls.Direction)source->Direction;
        return ptr;
    }

    /// <summary>
    /// Allocates a 28-byte trim block through boq and copies the auto-trim flag, the four edge
    /// amounts and the effect type.
    /// </summary>
    internal static GeneratedClasses.CEffectSettingsTrim* ToNative(SnagitCommonDotNet.EffectVms.EffectSettingsTrim source)
    {
        if (source == null)
        {
            return null;
        }
        GeneratedClasses.CEffectSettingsTrim* ptr;
        GeneratedClasses.CEffectSettingsTrim* p = (GeneratedClasses.CEffectSettingsTrim*)@new(28u);
        bool constructed = false;
        try
        {
            if (p != null)
            {
                ptr = boq(p);
            }
            else
            {
                ptr = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)p, 28u);
            }
        }
        ptr->AutoTrim = source.AutoTrim;
        ptr->Left = source.Left;
        ptr->Top = source.Top;
        ptr->Right = source.Right;
        ptr->Bottom = source.Bottom;
        ptr->EffectType = (GeneratedEnums.EditorEffectEnums.EffectType)source.EffectType;
        return ptr;
    }

    /// <summary>
    /// Reads the trim edges back unchanged; AutoTrim is true for any nonzero native value.
    /// </summary>
    internal static SnagitCommonDotNet.EffectVms.EffectSettingsTrim ToManaged(GeneratedClasses.CEffectSettingsTrim* source)
    {
        if (source == null)
        {
            return null;
        }
        SnagitCommonDotNet.EffectVms.EffectSettingsTrim ptr = new SnagitCommonDotNet.EffectVms.EffectSettingsTrim();
        ptr.AutoTrim = Convert.ToBoolean(source->AutoTrim);
        ptr.Left = source->Left;
        ptr.Top = source->Top;
        ptr.Right = source->Right;
        ptr.Bottom = source->Bottom;
        return ptr;
    }

    /// <summary>
    /// Native watermark settings to managed; ToNative(EffectSettingsWatermark) in Module1.Records.cs is the
    /// other direction. The file path goes through the string converter, and every numeric flag is
    /// read as a boolean.
    /// </summary>
    internal static SnagitCommonDotNet.EffectVms.EffectSettingsWatermark ToManaged(GeneratedClasses.CEffectSettingsWatermark* source)
    {
        if (source == null)
        {
            return null;
        }
        SnagitCommonDotNet.EffectVms.EffectSettingsWatermark ptr = new SnagitCommonDotNet.EffectVms.EffectSettingsWatermark();
        // Passes the address of the embedded FilePath field, so the converter reads the native
        // string in place.
        ptr.FilePath = StringFromCString(&source->FilePath);
        ptr.HorizontalOffset = source->HorizontalOffset;
        ptr.VerticalOffset = source->VerticalOffset;
        ptr.ImageScale = source->ImageScale;
        ptr.Emboss = Convert.ToBoolean(source->Emboss);
        ptr.EmbossDirection = (WPFCommonControls.Direction)source->EmbossDirection;
        ptr.EmbossDepth = source->EmbossDepth;
        ptr.Overlay = Convert.ToBoolean(source->Overlay);
        ptr.SmoothScale = Convert.ToBoolean(source->SmoothScale);
        ptr.UseTransparentColor = Convert.ToBoolean(source->UseTransparentColor);
        ptr.TransparentColor = ToManaged(source->TransparentColor);
        return ptr;
    }

    /// <summary>
    /// Element count of an accessory menu item list, taken from GetSize.
    /// </summary>
    internal static int ddd(GeneratedClasses.CAccessoryMenuItemList* list)
    {
        return list->GetSize();
    }

    /// <summary>
    /// Returns a pointer to slot nIndex inside m_pData, so a caller can read or overwrite the
    /// stored item pointer. Any index below 0 or at or above GetSize goes to
    /// AfxThrowInvalidArgException; for a list of size 3, index 2 yields m_pData + 2 and index 3
    /// throws.
    /// </summary>
    internal static GeneratedClasses.CAccessoryMenuItem** ddf(GeneratedClasses.CAccessoryMenuItemList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Element count of a color replacement list.
    /// </summary>
    internal static int ddg(GeneratedClasses.CColorReplacementList* list)
    {
        return list->GetSize();
    }

    /// <summary>
    /// Bounds-checked slot lookup for color replacement entries, with the same range rule as ddf.
    /// </summary>
    internal static GeneratedClasses.CEffectColorReplacement** ddi(GeneratedClasses.CColorReplacementList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Element count of a directions list.
    /// </summary>
    internal static int ddj(GeneratedClasses.CDirectionsList* list)
    {
        return list->GetSize();
    }

    /// <summary>
    /// Bounds-checked slot lookup in a directions list; the edge ToManaged reads each direction
    /// through this pointer.
    /// </summary>
    internal static GeneratedEnums.Direction.Direction* ddl(GeneratedClasses.CDirectionsList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Element count of an int list.
    /// </summary>
    internal static int ddm(GeneratedClasses.CIntList* list)
    {
        return list->GetSize();
    }

    /// <summary>
    /// Bounds-checked pointer to one int in the list; it is valid only until the list's storage is
    /// reallocated.
    /// </summary>
    internal static int* ddo(GeneratedClasses.CIntList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Bounds-checked slot lookup for interop menu items; the matching count comes from dgs.
    /// </summary>
    internal static GeneratedClasses.CInteropMenuItem** esz(GeneratedClasses.CInteropMenuItemList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Element count of a keywords list.
    /// </summary>
    internal static int ddq(GeneratedClasses.CKeywordsList* list)
    {
        return list->GetSize();
    }

    /// <summary>
    /// Returns a pointer to the CString stored in slot nIndex, not a copy, so writes through it
    /// change the list entry.
    /// </summary>
    internal static ATL.CString* dds(GeneratedClasses.CKeywordsList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Element count of a menu item list, whose elements are interop details items.
    /// </summary>
    internal static int ddt(GeneratedClasses.CMenuItemList* list)
    {
        return list->GetSize();
    }

    /// <summary>
    /// Bounds-checked slot lookup in a menu item list, following the same range rule as ddf.
    /// </summary>
    internal static GeneratedClasses.CInteropDetailsItem** ddv(GeneratedClasses.CMenuItemList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Bounds-checked slot lookup in an undo stack; index 0 is the first slot in m_pData, and dhd
    /// gives the count.
    /// </summary>
    internal static GeneratedClasses.CUndoStackEntry** eta(GeneratedClasses.CUndoStack* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Element count of an icon info list.
    /// </summary>
    internal static int ddx(GeneratedClasses.CIconInfoList* list)
    {
        return list->GetSize();
    }

    /// <summary>
    /// Bounds-checked slot lookup in an icon info list, whose elements are callout translation data
    /// pointers.
    /// </summary>
    internal static GeneratedClasses.CCalloutTranslationData** ddz(GeneratedClasses.CIconInfoList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Runs eqb on the string, then frees its 4-byte block only when bit 0 of flags is set. Flags 0
    /// cleans up in place and leaves the storage to its owner; flags 1 also releases the storage.
    /// The same pointer is returned either way.
    /// </summary>
    internal static void* dea(ATL.CString* str, uint flags)
    {
        eqb(str);
        if ((flags & 1U) != 0)
        {
            delete((void*)str, 4u);
        }
        return (void*)str;
    }

    /// <summary>
    /// Same bounds-checked lookup as ddf on an accessory menu item list.
    /// </summary>
    internal static GeneratedClasses.CAccessoryMenuItem** dec(GeneratedClasses.CAccessoryMenuItemList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same bounds-checked lookup as ddi on a color replacement list.
    /// </summary>
    internal static GeneratedClasses.CEffectColorReplacement** def(GeneratedClasses.CColorReplacementList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same bounds-checked lookup as ddl on a directions list.
    /// </summary>
    internal static GeneratedEnums.Direction.Direction* dei(GeneratedClasses.CDirectionsList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same bounds-checked lookup as ddo on an int list.
    /// </summary>
    internal static int* del(GeneratedClasses.CIntList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same bounds-checked lookup as esz on an interop menu item list.
    /// </summary>
    internal static GeneratedClasses.CInteropMenuItem** deo(GeneratedClasses.CInteropMenuItemList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same bounds-checked lookup as dds, returning the stored CString in place.
    /// </summary>
    internal static ATL.CString* der(GeneratedClasses.CKeywordsList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same bounds-checked lookup as ddv on a menu item list.
    /// </summary>
    internal static GeneratedClasses.CInteropDetailsItem** deu(GeneratedClasses.CMenuItemList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same bounds-checked lookup as eta on an undo stack.
    /// </summary>
    internal static GeneratedClasses.CUndoStackEntry** dex(GeneratedClasses.CUndoStack* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same bounds-checked lookup as ddz on an icon info list.
    /// </summary>
    internal static GeneratedClasses.CCalloutTranslationData** dfa(GeneratedClasses.CIconInfoList* list, int nIndex)
    {
        if (nIndex >= 0 && nIndex < list->GetSize())
        {
            return (list->m_pData + nIndex);
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Sets both size components in place and returns the same pointer, so the call can be used
    /// inside an expression.
    /// </summary>
    internal static CSize* dfc(CSize* size, int initCX, int initCY)
    {
        size->cx = initCX;
        size->cy = initCY;
        return size;
    }

    /// <summary>
    /// Width as right minus left; left 10 and right 30 give 20, and a rectangle with right below
    /// left gives a negative width.
    /// </summary>
    internal static int dfd(CRect* rect)
    {
        return (rect->right - rect->left);
    }

    /// <summary>
    /// Height as bottom minus top; top 5 and bottom 25 give 20.
    /// </summary>
    internal static int dfe(CRect* rect)
    {
        return (rect->bottom - rect->top);
    }

    /// <summary>
    /// Assigns the four edges in left, top, right, bottom order without normalizing, so an inverted
    /// rectangle is stored as given.
    /// </summary>
    internal static CRect* dff(CRect* rect, int l, int t, int r, int b)
    {
        rect->left = l;
        rect->top = t;
        rect->right = r;
        rect->bottom = b;
        return rect;
    }

    /// <summary>
    /// Runs dfy on the menu item and frees its 36-byte block only when bit 0 of flags is set; the
    /// pointer is returned either way.
    /// </summary>
    internal static void* dfj(GeneratedClasses.CInteropMenuItem* item, uint flags)
    {
        dfy(item);
        if ((flags & 1U) != 0)
        {
            delete((void*)item, 36u);
        }
        return (void*)item;
    }

    /// <summary>
    /// Runs dgd on the details list, then frees its 28-byte block only when bit 0 of flags is set.
    /// </summary>
    internal static void* dfn(GeneratedClasses.CInteropDetailsList* list, uint flags)
    {
        dgd(list);
        if ((flags & 1U) != 0)
        {
            delete((void*)list, 28u);
        }
        return (void*)list;
    }

    /// <summary>
    /// Runs dgf on the editor options, then frees the 96-byte block only when bit 0 of flags is
    /// set.
    /// </summary>
    internal static void* dfp(GeneratedClasses.CEditorOptions* options, uint flags)
    {
        dgf(options);
        if ((flags & 1U) != 0)
        {
            delete((void*)options, 96u);
        }
        return (void*)options;
    }

    /// <summary>
    /// Runs dgh on the undo entry, then frees the 28-byte block only when bit 0 of flags is set.
    /// </summary>
    internal static void* dfr(GeneratedClasses.CUndoStackEntry* entry, uint flags)
    {
        dgh(entry);
        if ((flags & 1U) != 0)
        {
            delete((void*)entry, 28u);
        }
        return (void*)entry;
    }

    /// <summary>
    /// Runs dgk on the translation data, then frees the 44-byte block only when bit 0 of flags is
    /// set.
    /// </summary>
    internal static void* dft(GeneratedClasses.CTranslationData* data, uint flags)
    {
        dgk(data);
        if ((flags & 1U) != 0)
        {
            delete((void*)data, 44u);
        }
        return (void*)data;
    }

    /// <summary>
    /// Serializes an int list as a count followed by the raw ints.
    /// </summary>
    internal static void dgq(GeneratedClasses.CIntList* list, CArchive* archive)
    {
        // Bit 0 of the int at byte offset 24 of the archive picks the direction: clear writes the
        // count with epb, set reads it with epa. The set-bit path in dhq checks how many bytes eoy
        // returned, which marks that side as reading.
        if ((*(int*)((byte*)archive + 24) & 1) == 0)
        {
            epb(archive, (uint)list->m_nSize);
        }
        else
        {
            uint count = epa(archive);
            // Resizes the list to the stored count before dhq runs, so list->m_nSize and m_pData
            // below already match the incoming data.
            dek(list, (int)count, -1);
        }
        dhq(archive, list->m_pData, list->m_nSize);
    }

    internal static int dgs(GeneratedClasses.CInteropMenuItemList* list)
    {
        return list->GetSize();
    }

    /// <summary>
    /// Same count-then-elements sequence as dgq for interop menu items, resizing with den on the
    /// reading side.
    /// </summary>
    internal static void dgu(GeneratedClasses.CInteropMenuItemList* list, CArchive* archive)
    {
        if ((*(int*)((byte*)archive + 24) & 1) == 0)
        {
            epb(archive, (uint)list->m_nSize);
        }
        else
        {
            uint count = epa(archive);
            den(list, (int)count, -1);
        }
        dhr(archive, list->m_pData, list->m_nSize);
    }

    /// <summary>
    /// Same count-then-elements sequence for keywords, resizing with deq; eqf then handles the
    /// CString elements.
    /// </summary>
    internal static void dgx(GeneratedClasses.CKeywordsList* list, CArchive* archive)
    {
        if ((*(int*)((byte*)archive + 24) & 1) == 0)
        {
            epb(archive, (uint)list->m_nSize);
        }
        else
        {
            uint count = epa(archive);
            deq(list, (int)count, -1);
        }
        eqf(archive, list->m_pData, list->m_nSize);
    }

    internal static int dgz(GeneratedClasses.CMenuItemList* list)
    {
        return list->GetSize();
    }

    /// <summary>
    /// Same count-then-elements sequence for menu items, resizing with det before dhs moves the
    /// element data.
    /// </summary>
    internal static void dhb(GeneratedClasses.CMenuItemList* list, CArchive* archive)
    {
        if ((*(int*)((byte*)archive + 24) & 1) == 0)
        {
            epb(archive, (uint)list->m_nSize);
        }
        else
        {
            uint count = epa(archive);
            det(list, (int)count, -1);
        }
        dhs(archive, list->m_pData, list->m_nSize);
    }

    internal static int dhd(GeneratedClasses.CUndoStack* list)
    {
        return list->GetSize();
    }

    /// <summary>
    /// Same count-then-elements sequence for an undo stack, resizing with dew before dht moves the
    /// element data.
    /// </summary>
    internal static void dhf(GeneratedClasses.CUndoStack* list, CArchive* archive)
    {
        if ((*(int*)((byte*)archive + 24) & 1) == 0)
        {
            epb(archive, (uint)list->m_nSize);
        }
        else
        {
            uint count = epa(archive);
            dew(list, (int)count, -1);
        }
        dht(archive, list->m_pData, list->m_nSize);
    }

    internal static int dhh(GeneratedClasses.CIconInfoList* list)
    {
        return list->GetSize();
    }

    /// <summary>
    /// Same count-then-elements sequence for icon info lists, resizing with dez before dhu moves
    /// the element data.
    /// </summary>
    internal static void dhj(GeneratedClasses.CIconInfoList* list, CArchive* archive)
    {
        if ((*(int*)((byte*)archive + 24) & 1) == 0)
        {
            epb(archive, (uint)list->m_nSize);
        }
        else
        {
            uint count = epa(archive);
            dez(list, (int)count, -1);
        }
        dhu(archive, list->m_pData, list->m_nSize);
    }

    /// <summary>
    /// Moves nCount ints as raw 4-byte values in whichever direction the archive flag selects. A
    /// zero count with a null pointer is accepted and does nothing, while a nonzero count with a
    /// null pointer throws.
    /// </summary>
    internal static void dhq(CArchive* ar, int* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* p = (byte*)pElements;
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                // Caps each chunk at 536870911 elements so the byte count stays within uint:
                // 536870911 * 4 = 2147483644. With 5 ints, a single 20-byte chunk is moved.
                uint chunk = remaining >= 536870911u ? 536870911u : remaining;
                eoz(ar, p, chunk * 4u);
                remaining = remaining - chunk;
                p = p + chunk * 4u;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining >= 536870911u ? 536870911u : remaining;
                uint bytes = chunk * 4u;
                // A read that returns fewer bytes than requested throws an archive exception, so
                // the list never keeps a partly filled chunk as if it were complete.
                if (eoy(ar, p, bytes) != bytes)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
                remaining = remaining - chunk;
                p = p + bytes;
            }
        }
    }

    /// <summary>
    /// Moves the array of item pointers at 8 bytes per element; the pointer values themselves are
    /// transferred, not the objects they point to.
    /// </summary>
    internal static void dhr(CArchive* ar, GeneratedClasses.CInteropMenuItem** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* p = (byte*)pElements;
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                // The same cap keeps chunk * 8 within uint: 536870911 * 8 = 4294967288, just under
                // 2^32.
                uint chunk = remaining >= 536870911u ? 536870911u : remaining;
                eoz(ar, p, chunk * 8u);
                remaining = remaining - chunk;
                p = p + chunk * 8u;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining >= 536870911u ? 536870911u : remaining;
                uint bytes = chunk * 8u;
                if (eoy(ar, p, bytes) != bytes)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
                remaining = remaining - chunk;
                p = p + bytes;
            }
        }
    }

    /// <summary>
    /// Same chunked pointer transfer as dhr, for interop details item pointers.
    /// </summary>
    internal static void dhs(CArchive* ar, GeneratedClasses.CInteropDetailsItem** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* p = (byte*)pElements;
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                uint chunk = remaining >= 536870911u ? 536870911u : remaining;
                eoz(ar, p, chunk * 8u);
                remaining = remaining - chunk;
                p = p + chunk * 8u;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining >= 536870911u ? 536870911u : remaining;
                uint bytes = chunk * 8u;
                if (eoy(ar, p, bytes) != bytes)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
                remaining = remaining - chunk;
                p = p + bytes;
            }
        }
    }

    /// <summary>
    /// Same chunked pointer transfer as dhr, for undo stack entry pointers.
    /// </summary>
    internal static void dht(CArchive* ar, GeneratedClasses.CUndoStackEntry** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* p = (byte*)pElements;
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                uint chunk = remaining >= 536870911u ? 536870911u : remaining;
                eoz(ar, p, chunk * 8u);
                remaining = remaining - chunk;
                p = p + chunk * 8u;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining >= 536870911u ? 536870911u : remaining;
                uint bytes = chunk * 8u;
                if (eoy(ar, p, bytes) != bytes)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
                remaining = remaining - chunk;
                p = p + bytes;
            }
        }
    }

    /// <summary>
    /// Same chunked pointer transfer as dhr, for callout translation data pointers.
    /// </summary>
    internal static void dhu(CArchive* ar, GeneratedClasses.CCalloutTranslationData** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* p = (byte*)pElements;
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                uint chunk = remaining >= 536870911u ? 536870911u : remaining;
                eoz(ar, p, chunk * 8u);
                remaining = remaining - chunk;
                p = p + chunk * 8u;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                uint chunk = remaining >= 536870911u ? 536870911u : remaining;
                uint bytes = chunk * 8u;
                if (eoy(ar, p, bytes) != bytes)
                {
                    AfxThrowArchiveException(3, 0);
                    return;
                }
                remaining = remaining - chunk;
                p = p + bytes;
            }
        }
    }

    /// <summary>
    /// Registers dhx through _atexit_m so it runs at shutdown; each call adds another registration.
    /// </summary>
    internal static void dhw()
    {
        _atexit_m(&dhx);
    }

    /// <summary>
    /// Registers dhz through _atexit_m to run at shutdown.
    /// </summary>
    internal static void dhy()
    {
        _atexit_m(&dhz);
    }

    /// <summary>
    /// Registers dib through _atexit_m to run at shutdown.
    /// </summary>
    internal static void dia()
    {
        _atexit_m(&dib);
    }

    /// <summary>
    /// Registers did through _atexit_m to run at shutdown.
    /// </summary>
    internal static void dic()
    {
        _atexit_m(&did);
    }

}
