/*
 * Converts records between native structures and the managed view-model and settings classes.
 * ToManaged overloads take a native pointer and return null for a null pointer. Otherwise they
 * turn embedded strings into managed strings through StringFromCString, map sbyte flags to bool,
 * and copy native pointer arrays into managed collections, calling other ToManaged overloads for
 * nested records. The ToNative overloads for effect settings and colors allocate a fixed-size
 * block with @new and call a per-type routine on it inside a try/finally that frees the block if
 * that call throws. They then copy fields, converting nested objects with further ToNative calls.
 * ToNative(EffectSettings) picks the typed overload from the runtime type, and all methods here
 * are static with no shared fields.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Windows;
using ATL;
using AccessoryManager;
using EditorDotNet.Effects;
using EditorDotNet.TopPanel;
using EditorDotNet.Translation;
using EditorDotNet.Utils;
using GeneratedClasses;
using SnagitCommonDotNet.EffectVms;
using SnagitCommonDotNet.ProgramOutput;
using WPFCommonControls;

internal unsafe partial class Module1
{
    /// <summary>
    /// Copies the name, then converts each child pointer by calling ToManaged again, so a native
    /// tree becomes a managed tree of the same shape and the recursion goes as deep as the tree. A
    /// null source yields null, and a null child pointer becomes a null item in Children.
    /// </summary>
    internal static unsafe UndoStackEntry ToManaged(CUndoStackEntry* source)
    {
        if (source == null)
            return (UndoStackEntry)null;
        UndoStackEntry undoStackEntry = new UndoStackEntry();
        undoStackEntry.Name = StringFromCString(&source->Name);
        // Children is created only when the new entry does not already provide a collection, so
        // the loop below appends to whichever collection is present.
        if (undoStackEntry.Children == null)
            undoStackEntry.Children = new ObservableCollection<UndoStackEntry>();
        if (undoStackEntry.Children != null)
        {
            // Count bounds the loop, while Data.Size is checked for each item. With Count 3 and
            // Size 4, indices 0 to 2 pass. With Count 5 and Size 4, index 4 reaches
            // AfxThrowInvalidArgException before any pointer is read.
            for (int index = 0; index < source->Children.Count; ++index)
            {
                if (index < 0 || index >= source->Children.Data.Size)
                    AfxThrowInvalidArgException();
                // Children are stored as an array of native-width pointers, so element index lives
                // at Elements + index; the typed pointer steps by the pointer size (8 bytes here).
                CUndoStackEntry** undoStackEntryPtr = index + source->Children.Data.Elements;
                // The element is passed on as it is, so a null pointer in the array becomes a null
                // child rather than being skipped. The order of the managed children matches the
                // native array order.
                undoStackEntry.Children.Add(ToManaged(*undoStackEntryPtr));
            }
        }
        return undoStackEntry;
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Copies the four string fields one to one. This record has no list or nested record to walk.
    /// </summary>
    internal static unsafe CalloutTranslationData ToManaged(CCalloutTranslationData* source)
    {
        if (source == null)
            return (CalloutTranslationData)null;
        CalloutTranslationData translationData = new CalloutTranslationData();
        translationData.Guid = StringFromCString(&source->Guid);
        translationData.Source = StringFromCString(&source->Source);
        translationData.Target = StringFromCString(&source->Target);
        translationData.TargetWithInlineElements = StringFromCString(&source->TargetWithInlineElements);
        return translationData;
    }
}
internal unsafe partial class Module1
{
    /// <summary>
    /// Copies the five string fields, then converts the native callout list item by item into a
    /// List in native order. Each element goes through ToManaged(CCalloutTranslationData*), so a
    /// null element pointer adds a null entry instead of being dropped.
    /// </summary>
    internal static unsafe TranslationData ToManaged(CTranslationData* source)
    {
        if (source == null)
            return (TranslationData)null;
        TranslationData translationData = new TranslationData();
        translationData.ProjectName = StringFromCString(&source->ProjectName);
        translationData.SourceLanguage = StringFromCString(&source->SourceLanguage);
        translationData.TargetLanguage = StringFromCString(&source->TargetLanguage);
        translationData.DataType = StringFromCString(&source->DataType);
        translationData.OriginalFilePath = StringFromCString(&source->OriginalFilePath);
        if (translationData.CalloutTranslationData == null)
            translationData.CalloutTranslationData = new List<CalloutTranslationData>();
        if (translationData.CalloutTranslationData != null)
        {
            for (int index = 0; index < source->CalloutTranslationData.Count; ++index)
            {
                // This is the same guard as the other list conversions. An index at or beyond
                // Data.Size stops the copy with AfxThrowInvalidArgException, so a Count larger
                // than the array stops before reading past its end.
                if (index < 0 || index >= source->CalloutTranslationData.Data.Size)
                    AfxThrowInvalidArgException();
                CCalloutTranslationData** calloutTranslationDataPtr = index + source->CalloutTranslationData.Data.Elements;
                translationData.CalloutTranslationData.Add(ToManaged(*calloutTranslationDataPtr));
            }
        }
        return translationData;
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Only the title and the path are read from the native record.
    /// </summary>
    internal static unsafe InteropRecentFile ToManaged(CInteropRecentFile* source)
    {
        if (source == null)
            return (InteropRecentFile)null;
        InteropRecentFile interopRecentFile = new InteropRecentFile();
        interopRecentFile.DocumentTitle = StringFromCString(&source->DocumentTitle);
        interopRecentFile.FilePath = StringFromCString(&source->FilePath);
        return interopRecentFile;
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Copies the id and wraps the raw bitmap handle in an IntPtr. It converts the three nested
    /// effect property pointers through their own ToManaged overloads and copies the four shear and
    /// perspective numbers unchanged.
    /// </summary>
    internal static unsafe InteropQuickEffect ToManaged(CInteropQuickEffect* source)
    {
        if (source == null)
            return (InteropQuickEffect)null;
        InteropQuickEffect interopQuickEffect = new InteropQuickEffect();
        interopQuickEffect.Id = StringFromCString(&source->Id);
        // Only the handle value is carried over, so the managed object refers to the same bitmap
        // as the native record, not to a copy of it.
        IntPtr intPtr = new IntPtr(source->HBitmap);
        interopQuickEffect.HBitmap = intPtr;
        interopQuickEffect.EdgeEffectsProps = ToManaged(source->EdgeEffectsProps);
        interopQuickEffect.ShadowEffectsProps = ToManaged(source->ShadowEffectsProps);
        interopQuickEffect.PageCurlEffectProps = ToManaged(source->PageCurlEffectProps);
        interopQuickEffect.ShearX = source->ShearX;
        interopQuickEffect.ShearY = source->ShearY;
        interopQuickEffect.PerspectiveX = source->PerspectiveX;
        interopQuickEffect.PerspectiveY = source->PerspectiveY;
        return interopQuickEffect;
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Copies the path, asset and display strings one by one. PollPeriodMins is copied as a raw
    /// number with no range check, so zero or negative values pass through to the managed config.
    /// </summary>
    internal static unsafe global::InProductNotifications.InProductNotificationsConfig ToManaged(CInProductNotificationsConfig* source)
    {
        if (source == null)
            return (global::InProductNotifications.InProductNotificationsConfig)null;
        global::InProductNotifications.InProductNotificationsConfig notificationsConfig = new global::InProductNotifications.InProductNotificationsConfig();
        notificationsConfig.NotificationCachePath = StringFromCString(&source->NotificationCachePath);
        notificationsConfig.DefaultAvatarPath = StringFromCString(&source->DefaultAvatarPath);
        notificationsConfig.CachedAvatarPath = StringFromCString(&source->CachedAvatarPath);
        notificationsConfig.TempCachedAvatarPath = StringFromCString(&source->TempCachedAvatarPath);
        notificationsConfig.AssetUrl = StringFromCString(&source->AssetUrl);
        notificationsConfig.AssetCollectionName = StringFromCString(&source->AssetCollectionName);
        notificationsConfig.PollPeriodMins = source->PollPeriodMins;
        notificationsConfig.DefaultHandle = StringFromCString(&source->DefaultHandle);
        notificationsConfig.DefaultDisplayName = StringFromCString(&source->DefaultDisplayName);
        return notificationsConfig;
    }
}


internal unsafe partial class Module1
{
    /// <summary>
    /// Writes the size into storage supplied by the caller and returns that same pointer, so
    /// nothing is allocated here and a must point to writable CSize storage. The int casts truncate
    /// toward zero: a Size of 10.7 by 3.2 becomes 10 by 3.
    /// </summary>
    internal static unsafe CSize* ToNative([In] CSize* a, [In] Size source)
    {
        *(CSize*)a = new CSize((int)source.Width, (int)source.Height);
        return a;
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Copies the id, label and accessory id. Any nonzero IsSeparator byte counts as true, so both
    /// 1 and -1 mark a separator.
    /// </summary>
    internal static unsafe AccessoryMenuItem ToManaged(CAccessoryMenuItem* source)
    {
        if (source == null)
            return (AccessoryMenuItem)null;
        AccessoryMenuItem accessoryMenuItem = new AccessoryMenuItem();
        accessoryMenuItem.Id = source->Id;
        accessoryMenuItem.Label = StringFromCString(&source->Label);
        accessoryMenuItem.IsSeparator = source->IsSeparator != (sbyte)0;
        accessoryMenuItem.AccessoryId = StringFromCString(&source->AccessoryId);
        return accessoryMenuItem;
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Builds the menu first, then copies the flags, icon handle, strings and share types. Menu
    /// items come from the native pointer array with the same bounds check as the other lists. Each
    /// goes through ToManaged(CAccessoryMenuItem*), so a null item pointer becomes a null menu
    /// entry.
    /// </summary>
    internal static unsafe AccessoryVm ToManaged(CAccessoryVm* source)
    {
        if (source == null)
            return (AccessoryVm)null;
        AccessoryVm accessoryVm = new AccessoryVm();
        if (accessoryVm.Menu == null)
            accessoryVm.Menu = new ObservableCollection<AccessoryMenuItem>();
        if (accessoryVm.Menu != null)
        {
            for (int index = 0; index < source->Menu.Count; ++index)
            {
                if (index < 0 || index >= source->Menu.Data.Size)
                    AfxThrowInvalidArgException();
                CAccessoryMenuItem** accessoryMenuItemPtr = index + source->Menu.Data.Elements;
                accessoryVm.Menu.Add(ToManaged(*accessoryMenuItemPtr));
            }
        }
        // HasMenu is read from its own native field and is not derived from the menu count, so an
        // empty Menu can still come with HasMenu true, and the reverse.
        accessoryVm.HasMenu = source->HasMenu != (sbyte)0;
        accessoryVm.HasOptions = source->HasOptions != (sbyte)0;
        // As with the quick-effect bitmap, only the numeric icon handle is copied.
        IntPtr intPtr = new IntPtr(source->IconHandle);
        accessoryVm.IconHandle = intPtr;
        accessoryVm.Title = StringFromCString(&source->Title);
        accessoryVm.Description = StringFromCString(&source->Description);
        accessoryVm.Id = StringFromCString(&source->Id);
        // The native integer is cast straight to DocumentShareType. Combined or undefined values
        // are kept as they are, because an enum cast does not validate.
        accessoryVm.ShareTypes = (DocumentShareType)source->ShareTypes;
        return accessoryVm;
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Copies three strings and three output-kind flags. The flags are read independently, so more
    /// than one can be true at the same time.
    /// </summary>
    internal static unsafe ProgramOutputSettings ToManaged(CProgramOutputSettings* source)
    {
        if (source == null)
            return (ProgramOutputSettings)null;
        ProgramOutputSettings outputSettings = new ProgramOutputSettings();
        outputSettings.Executable = StringFromCString(&source->Executable);
        outputSettings.DisplayName = StringFromCString(&source->DisplayName);
        outputSettings.Parameters = StringFromCString(&source->Parameters);
        outputSettings.IsImageOutput = source->IsImageOutput != (sbyte)0;
        outputSettings.IsVideoOutput = source->IsVideoOutput != (sbyte)0;
        outputSettings.IsAnimatedGIFOutput = source->IsAnimatedGIFOutput != (sbyte)0;
        return outputSettings;
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Checks the runtime type against each listed class in turn. The first matching is-test wins,
    /// and the typed overload's pointer is returned as a base CEffectSettings pointer. Because is
    /// also matches subclasses, a class derived from a listed type is handled by that type's
    /// overload. A null source returns null. A type matching none of the tests falls through to an
    /// 8-byte base record that holds only EffectType.
    /// </summary>
    internal static unsafe CEffectSettings* ToNative(EffectSettings source)
    {
        if (source == null)
            return (CEffectSettings*)null;
        if (source is EffectSettingsImageResolution)
            return (CEffectSettings*)ToNative(source as EffectSettingsImageResolution);
        if (source is EffectSettingsPageCurl)
            return (CEffectSettings*)ToNative(source as EffectSettingsPageCurl);
        if (source is EffectSettingsPerspectiveShear)
            return (CEffectSettings*)ToNative(source as EffectSettingsPerspectiveShear);
        if (source is EffectSettingsSpotlightMagnify)
            return (CEffectSettings*)ToNative(source as EffectSettingsSpotlightMagnify);
        if (source is EffectSettingsBorder)
            return (CEffectSettings*)ToNative(source as EffectSettingsBorder);
        if (source is EffectSettingsCaption)
            return (CEffectSettings*)ToNative(source as EffectSettingsCaption);
        if (source is EffectSettingsColorAdjustment)
            return (CEffectSettings*)ToNative(source as EffectSettingsColorAdjustment);
        if (source is EffectSettingsColorReplacement)
            return (CEffectSettings*)ToNative(source as EffectSettingsColorReplacement);
        if (source is EffectSettingsEdge)
            return (CEffectSettings*)ToNative(source as EffectSettingsEdge);
        if (source is EffectSettingsFilter)
            return (CEffectSettings*)ToNative(source as EffectSettingsFilter);
        if (source is EffectSettingsRotation)
            return (CEffectSettings*)ToNative(source as EffectSettingsRotation);
        if (source is EffectSettingsScale)
            return (CEffectSettings*)ToNative(source as EffectSettingsScale);
        if (source is EffectSettingsShadow)
            return (CEffectSettings*)ToNative(source as EffectSettingsShadow);
        if (source is EffectSettingsTrim)
            return (CEffectSettings*)ToNative(source as EffectSettingsTrim);
        if (source is EffectSettingsWatermark)
            return (CEffectSettings*)ToNative(source as EffectSettingsWatermark);
        CEffectSettings* effectSettingsPtr1;
        // The size requested here, 8, is the same size the finally hands to delete, so a release
        // covers exactly the requested block.
        CEffectSettings* effectSettingsPtr2 = (CEffectSettings*)@new(8U);
        // flag becomes true in both branches once the work on the block returns. It stays false
        // only if bmi throws, and then the finally frees the block before the exception
        // propagates.
        bool flag = false;
        try
        {
            if (effectSettingsPtr2 != null)
            {
                effectSettingsPtr1 = bmi(effectSettingsPtr2);
                flag = true;
            }
            else
            {
                effectSettingsPtr1 = (CEffectSettings*)null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
                delete((void*)effectSettingsPtr2, 8U);
        }
        // Only EffectType is set on this fallback record. Any extra fields of the unmatched
        // managed class are not carried across.
        effectSettingsPtr1->EffectType = (int)source.EffectType;
        return effectSettingsPtr1;
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Allocates a 12-byte record and runs bmm on it under the same throw-guarded pattern as the
    /// base overload. It then sets Resolution and the integer effect type.
    /// </summary>
    internal static unsafe CEffectSettingsImageResolution* ToNative(EffectSettingsImageResolution source)
    {
        if (source == null)
            return (CEffectSettingsImageResolution*)null;
        CEffectSettingsImageResolution* settingsImageResolutionPtr1;
        CEffectSettingsImageResolution* settingsImageResolutionPtr2 = (CEffectSettingsImageResolution*)@new(12U);
        bool flag = false;
        try
        {
            if (settingsImageResolutionPtr2 != null)
            {
                settingsImageResolutionPtr1 = bmm(settingsImageResolutionPtr2);
                flag = true;
            }
            else
            {
                settingsImageResolutionPtr1 = (CEffectSettingsImageResolution*)null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
                delete((void*)settingsImageResolutionPtr2, 12U);
        }
        settingsImageResolutionPtr1->Resolution = source.Resolution;
        // The cast to EffectSettings reads EffectType through the base class, so the value written
        // is the one the base class exposes even if a subclass hides the member.
        settingsImageResolutionPtr1->EffectType = (int)((EffectSettings)source).EffectType;
        return settingsImageResolutionPtr1;
    }

    /// <summary>
    /// Only Resolution is read back. The native EffectType is not copied, so the managed object's
    /// EffectType comes from its own initialisation.
    /// </summary>
    internal static unsafe EffectSettingsImageResolution ToManaged(CEffectSettingsImageResolution* source)
    {
        if (source == null)
            return (EffectSettingsImageResolution)null;
        return new EffectSettingsImageResolution()
        {
            Resolution = source->Resolution
        };
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Uses a 16-byte block. Direction is stored as its integer value and is read back by casting
    /// to Direction in ToManaged, so a round trip keeps the number even for values outside the
    /// enum.
    /// </summary>
    internal static unsafe CEffectSettingsPageCurl* ToNative(EffectSettingsPageCurl source)
    {
        if (source == null)
            return (CEffectSettingsPageCurl*)null;
        CEffectSettingsPageCurl* effectSettingsPageCurlPtr1;
        CEffectSettingsPageCurl* effectSettingsPageCurlPtr2 = (CEffectSettingsPageCurl*)@new(16U);
        bool flag = false;
        try
        {
            if (effectSettingsPageCurlPtr2 != null)
            {
                effectSettingsPageCurlPtr1 = bmq(effectSettingsPageCurlPtr2);
                flag = true;
            }
            else
            {
                effectSettingsPageCurlPtr1 = (CEffectSettingsPageCurl*)null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
                delete((void*)effectSettingsPageCurlPtr2, 16U);
        }
        effectSettingsPageCurlPtr1->Size = source.Size;
        effectSettingsPageCurlPtr1->Direction = (int)source.Direction;
        effectSettingsPageCurlPtr1->EffectType = (int)((EffectSettings)source).EffectType;
        return effectSettingsPageCurlPtr1;
    }

    internal static unsafe EffectSettingsPageCurl ToManaged(CEffectSettingsPageCurl* source)
    {
        if (source == null)
            return (EffectSettingsPageCurl)null;
        EffectSettingsPageCurl settingsPageCurl = new EffectSettingsPageCurl();
        settingsPageCurl.Size = source->Size;
        settingsPageCurl.Direction = (Direction)source->Direction;
        return settingsPageCurl;
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Uses a 56-byte block. Border and Shadow are converted by their own ToNative overloads, each
    /// making a separate native block whose pointer is stored in this record. A null Border leaves
    /// a null Border pointer, because ToNative(EffectSettingsBorder) returns null for null.
    /// </summary>
    internal static unsafe CEffectSettingsPerspectiveShear* ToNative(EffectSettingsPerspectiveShear source)
    {
        if (source == null)
            return (CEffectSettingsPerspectiveShear*)null;
        CEffectSettingsPerspectiveShear* settingsPerspectiveShearPtr1;
        CEffectSettingsPerspectiveShear* settingsPerspectiveShearPtr2 = (CEffectSettingsPerspectiveShear*)@new(56U);
        bool flag = false;
        try
        {
            if (settingsPerspectiveShearPtr2 != null)
            {
                settingsPerspectiveShearPtr1 = bmu(settingsPerspectiveShearPtr2);
                flag = true;
            }
            else
            {
                settingsPerspectiveShearPtr1 = (CEffectSettingsPerspectiveShear*)null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
                delete((void*)settingsPerspectiveShearPtr2, 56U);
        }
        // Type is stored as the integer value of the managed PerspectiveType. ToManaged casts it
        // back without any check.
        settingsPerspectiveShearPtr1->Type = (int)source.Type;
        settingsPerspectiveShearPtr1->Horizontal = source.Horizontal;
        settingsPerspectiveShearPtr1->Vertical = source.Vertical;
        settingsPerspectiveShearPtr1->PerspectiveMinimum = source.PerspectiveMinimum;
        settingsPerspectiveShearPtr1->PerspectiveMaximum = source.PerspectiveMaximum;
        settingsPerspectiveShearPtr1->Border = ToNative(source.Border);
        settingsPerspectiveShearPtr1->Shadow = ToNative(source.Shadow);
        settingsPerspectiveShearPtr1->EffectType = (int)((EffectSettings)source).EffectType;
        return settingsPerspectiveShearPtr1;
    }

    /// <summary>
    /// Reads the type, the two offsets and the nested border and shadow. PerspectiveMinimum and
    /// PerspectiveMaximum are not read back, so they keep whatever the new managed object starts
    /// with.
    /// </summary>
    internal static unsafe EffectSettingsPerspectiveShear ToManaged(CEffectSettingsPerspectiveShear* source)
    {
        if (source == null)
            return (EffectSettingsPerspectiveShear)null;
        return new EffectSettingsPerspectiveShear()
        {
            Type = (PerspectiveType)source->Type,
            Horizontal = source->Horizontal,
            Vertical = source->Vertical,
            Border = ToManaged(source->Border),
            Shadow = ToManaged(source->Shadow)
        };
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Uses a 56-byte block. The two bool flags become sbyte 1 or 0, and ToManaged treats any
    /// nonzero byte as true, so true and false survive a round trip unchanged.
    /// </summary>
    internal static unsafe CEffectSettingsSpotlightMagnify* ToNative(EffectSettingsSpotlightMagnify source)
    {
        if (source == null)
            return (CEffectSettingsSpotlightMagnify*)null;
        CEffectSettingsSpotlightMagnify* spotlightMagnifyPtr1;
        CEffectSettingsSpotlightMagnify* spotlightMagnifyPtr2 = (CEffectSettingsSpotlightMagnify*)@new(56U);
        bool flag = false;
        try
        {
            if (spotlightMagnifyPtr2 != null)
            {
                spotlightMagnifyPtr1 = bmy(spotlightMagnifyPtr2);
                flag = true;
            }
            else
            {
                spotlightMagnifyPtr1 = (CEffectSettingsSpotlightMagnify*)null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
                delete((void*)spotlightMagnifyPtr2, 56U);
        }
        spotlightMagnifyPtr1->Magnification = source.Magnification;
        spotlightMagnifyPtr1->Dim = source.Dim;
        spotlightMagnifyPtr1->Blur = source.Blur;
        spotlightMagnifyPtr1->HasDropShadow = (sbyte)(source.HasDropShadow ? 1 : 0);
        spotlightMagnifyPtr1->ResizeCanvas = (sbyte)(source.ResizeCanvas ? 1 : 0);
        spotlightMagnifyPtr1->HorizontalOffset = source.HorizontalOffset;
        spotlightMagnifyPtr1->VerticalOffset = source.VerticalOffset;
        spotlightMagnifyPtr1->EffectType = (int)((EffectSettings)source).EffectType;
        return spotlightMagnifyPtr1;
    }

    internal static unsafe EffectSettingsSpotlightMagnify ToManaged(CEffectSettingsSpotlightMagnify* source)
    {
        if (source == null)
            return (EffectSettingsSpotlightMagnify)null;
        EffectSettingsSpotlightMagnify spotlightMagnify = new EffectSettingsSpotlightMagnify();
        spotlightMagnify.Magnification = source->Magnification;
        spotlightMagnify.Dim = source->Dim;
        spotlightMagnify.Blur = source->Blur;
        spotlightMagnify.HasDropShadow = source->HasDropShadow != (sbyte)0;
        spotlightMagnify.ResizeCanvas = source->ResizeCanvas != (sbyte)0;
        spotlightMagnify.HorizontalOffset = source->HorizontalOffset;
        spotlightMagnify.VerticalOffset = source->VerticalOffset;
        return spotlightMagnify;
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Allocates a 16-byte color record and copies the three channels unchanged. No clamping is
    /// applied on this side.
    /// </summary>
    internal static unsafe CInteropColor* ToNative(InteropColor source)
    {
        if (source == null)
            return (CInteropColor*)null;
        CInteropColor* interopColorPtr1;
        CInteropColor* interopColorPtr2 = (CInteropColor*)@new(16U);
        bool flag = false;
        try
        {
            if (interopColorPtr2 != null)
            {
                interopColorPtr1 = bnc(interopColorPtr2);
                flag = true;
            }
            else
            {
                interopColorPtr1 = (CInteropColor*)null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
                delete((void*)interopColorPtr2, 16U);
        }
        interopColorPtr1->Red = source.Red;
        interopColorPtr1->Green = source.Green;
        interopColorPtr1->Blue = source.Blue;
        return interopColorPtr1;
    }

    /// <summary>
    /// Builds a new InteropColor on every call, so converting the same native color twice gives two
    /// separate managed objects.
    /// </summary>
    internal static unsafe InteropColor ToManaged(CInteropColor* source)
    {
        if (source == null)
            return (InteropColor)null;
        return new InteropColor()
        {
            Red = source->Red,
            Green = source->Green,
            Blue = source->Blue
        };
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Uses a 40-byte block and converts each of the three colors through ToNative(InteropColor).
    /// One border can therefore make up to four native blocks, and a null color leaves a null
    /// pointer field.
    /// </summary>
    internal static unsafe CEffectSettingsBorder* ToNative(EffectSettingsBorder source)
    {
        if (source == null)
            return (CEffectSettingsBorder*)null;
        CEffectSettingsBorder* effectSettingsBorderPtr1;
        CEffectSettingsBorder* effectSettingsBorderPtr2 = (CEffectSettingsBorder*)@new(40U);
        bool flag = false;
        try
        {
            if (effectSettingsBorderPtr2 != null)
            {
                effectSettingsBorderPtr1 = bng(effectSettingsBorderPtr2);
                flag = true;
            }
            else
            {
                effectSettingsBorderPtr1 = (CEffectSettingsBorder*)null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
                delete((void*)effectSettingsBorderPtr2, 40U);
        }
        effectSettingsBorderPtr1->Is3DBorder = (sbyte)(source.Is3DBorder ? 1 : 0);
        effectSettingsBorderPtr1->IncreaseImageSize = (sbyte)(source.IncreaseImageSize ? 1 : 0);
        effectSettingsBorderPtr1->MainColor = ToNative(source.MainColor);
        effectSettingsBorderPtr1->HighlightColor = ToNative(source.HighlightColor);
        effectSettingsBorderPtr1->ShadowColor = ToNative(source.ShadowColor);
        effectSettingsBorderPtr1->Width = source.Width;
        effectSettingsBorderPtr1->ShadowWidth = source.ShadowWidth;
        effectSettingsBorderPtr1->EffectType = (int)((EffectSettings)source).EffectType;
        return effectSettingsBorderPtr1;
    }

    /// <summary>
    /// Colors go back through ToManaged(CInteropColor*), which returns null for a null pointer. A
    /// border stored with a null color therefore comes back with that color still null.
    /// </summary>
    internal static unsafe EffectSettingsBorder ToManaged(CEffectSettingsBorder* source)
    {
        if (source == null)
            return (EffectSettingsBorder)null;
        return new EffectSettingsBorder()
        {
            Is3DBorder = source->Is3DBorder != (sbyte)0,
            IncreaseImageSize = source->IncreaseImageSize != (sbyte)0,
            MainColor = ToManaged(source->MainColor),
            HighlightColor = ToManaged(source->HighlightColor),
            ShadowColor = ToManaged(source->ShadowColor),
            Width = source->Width,
            ShadowWidth = source->ShadowWidth
        };
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Native caption settings to managed; ToNative(EffectSettingsCaption) in Module1.Records.cs is the
    /// managed-to-native direction.
    /// </summary>
    internal static unsafe EffectSettingsCaption ToManaged(CEffectSettingsCaption* source)
    {
        // The nine include, prompt and print flags become bool from nonzero bytes, and the four
        // format strings are copied as text. DateTimeOrder is cast to TimeStampOrder without
        // checks, and ImageCaption goes through its own ToManaged overload.
        if (source == null)
            return (EffectSettingsCaption)null;
        return new EffectSettingsCaption()
        {
            IncludeUserName = source->IncludeUserName != (sbyte)0,
            IncludeComputerName = source->IncludeComputerName != (sbyte)0,
            IncludeUserComment = source->IncludeUserComment != (sbyte)0,
            PromptForUserComment = source->PromptForUserComment != (sbyte)0,
            IncludeTimeDate = source->IncludeTimeDate != (sbyte)0,
            PrintAtBottom = source->PrintAtBottom != (sbyte)0,
            TimeFormat = StringFromCString(&source->TimeFormat),
            DateFormat = StringFromCString(&source->DateFormat),
            CustomTimeFormat = StringFromCString(&source->CustomTimeFormat),
            CustomDateFormat = StringFromCString(&source->CustomDateFormat),
            DateTimeOrder = (TimeStampOrder)source->DateTimeOrder,
            ImageCaption = ToManaged(source->ImageCaption),
            IncludeAppName = source->IncludeAppName != (sbyte)0,
            IncludeAppVersion = source->IncludeAppVersion != (sbyte)0,
            IncludeOsVersion = source->IncludeOsVersion != (sbyte)0
        };
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Converts five color pointers through ToManaged(CInteropColor*), so each may come back null
    /// independently of the others. The font fields are copied as plain numbers and the face name
    /// and caption as strings, with none of them interpreted here.
    /// </summary>
    internal static unsafe CaptionOptions ToManaged(CCaptionOptions* source)
    {
        if (source == null)
            return (CaptionOptions)null;
        return new CaptionOptions()
        {
            HasBorder = source->HasBorder != (sbyte)0,
            BorderColor = ToManaged(source->BorderColor),
            TextColor = ToManaged(source->TextColor),
            BackgroundColor = ToManaged(source->BackgroundColor),
            ShadowColor = ToManaged(source->ShadowColor),
            OutlineColor = ToManaged(source->OutlineColor),
            FontHeight = source->FontHeight,
            FontWeight = source->FontWeight,
            FontItalic = source->FontItalic,
            FontUnderline = source->FontUnderline,
            FontPitchFamily = source->FontPitchFamily,
            FontFaceName = StringFromCString(&source->FontFaceName),
            Caption = StringFromCString(&source->Caption)
        };
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Uses a 48-byte block and copies the five adjustment numbers unchanged. No range is enforced
    /// in either direction.
    /// </summary>
    internal static unsafe CEffectSettingsColorAdjustment* ToNative(EffectSettingsColorAdjustment source)
    {
        if (source == null)
            return (CEffectSettingsColorAdjustment*)null;
        CEffectSettingsColorAdjustment* adjustmentPtr1;
        CEffectSettingsColorAdjustment* adjustmentPtr2 = (CEffectSettingsColorAdjustment*)@new(48U);
        bool flag = false;
        try
        {
            if (adjustmentPtr2 != null)
            {
                adjustmentPtr1 = bns(adjustmentPtr2);
                flag = true;
            }
            else
            {
                adjustmentPtr1 = (CEffectSettingsColorAdjustment*)null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
                delete((void*)adjustmentPtr2, 48U);
        }
        adjustmentPtr1->Brightness = source.Brightness;
        adjustmentPtr1->Contrast = source.Contrast;
        adjustmentPtr1->Hue = source.Hue;
        adjustmentPtr1->Saturation = source.Saturation;
        adjustmentPtr1->Gamma = source.Gamma;
        adjustmentPtr1->EffectType = (int)((EffectSettings)source).EffectType;
        return adjustmentPtr1;
    }

    /// <summary>
    /// Returns only the five adjustment numbers. The native EffectType is not read back.
    /// </summary>
    internal static unsafe EffectSettingsColorAdjustment ToManaged(CEffectSettingsColorAdjustment* source)
    {
        if (source == null)
            return (EffectSettingsColorAdjustment)null;
        return new EffectSettingsColorAdjustment()
        {
            Brightness = source->Brightness,
            Contrast = source->Contrast,
            Hue = source->Hue,
            Saturation = source->Saturation,
            Gamma = source->Gamma
        };
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Allocates the 28-byte record and runs eqd on it under the throw-guarded pattern. It then
    /// converts each managed replacement in order and passes its pointer to ddh, together with the
    /// address of the record's embedded ColorReplacements field viewed as fk.
    /// </summary>
    internal static unsafe CEffectSettingsColorReplacement* ToNative(EffectSettingsColorReplacement source)
    {
        if (source == null)
            return (CEffectSettingsColorReplacement*)null;
        int index1;
        CEffectSettingsColorReplacement* replacementPtr1;
        CEffectSettingsColorReplacement* replacementPtr2 = (CEffectSettingsColorReplacement*)@new(28U);
        bool flag = false;
        try
        {
            if (replacementPtr2 != null)
            {
                replacementPtr1 = eqd(replacementPtr2);
                flag = true;
            }
            else
            {
                replacementPtr1 = (CEffectSettingsColorReplacement*)null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
                delete((void*)replacementPtr2, 28U);
        }
        // A null ColorReplacements collection skips the loop entirely, as does an empty one.
        // Either way the embedded list is left as eqd left it.
        if (source.ColorReplacements != null)
        {
            fk* host = (fk*)&replacementPtr1->ColorReplacements;
            for (index1 = 0; index1 < source.ColorReplacements.Count; ++index1)
            {
                // A null element converts to a null pointer through
                // ToNative(EffectColorReplacement), and that null pointer is still passed to ddh.
                CEffectColorReplacement* value = ToNative(source.ColorReplacements[index1]);
                ddh(host, value);
            }
        }
        replacementPtr1->EffectType = (int)((EffectSettings)source).EffectType;
        return replacementPtr1;
    }

    /// <summary>
    /// Reads the native list with the same pointer step and bounds check as the other
    /// collection conversions; a null element comes back as a null entry.
    /// </summary>
    internal static unsafe EffectSettingsColorReplacement ToManaged(CEffectSettingsColorReplacement* source)
    {
        if (source == null)
            return (EffectSettingsColorReplacement)null;
        int index;
        EffectSettingsColorReplacement settingsColorReplacement = new EffectSettingsColorReplacement();
        if (settingsColorReplacement.ColorReplacements == null)
            settingsColorReplacement.ColorReplacements = new ObservableCollection<EffectColorReplacement>();
        if (settingsColorReplacement.ColorReplacements != null)
        {
            // The managed collection receives the items in native array order, and only indices
            // below both Count and Data.Size are read.
            for (index = 0; index < source->ColorReplacements.Count; ++index)
            {
                if (index < 0 || index >= source->ColorReplacements.Data.Size)
                    AfxThrowInvalidArgException();
                CEffectColorReplacement** replacementPtr = index + source->ColorReplacements.Data.Elements;
                settingsColorReplacement.ColorReplacements.Add(ToManaged(*replacementPtr));
            }
        }
        return settingsColorReplacement;
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Allocates a 32-byte record and converts OldColor and NewColor into separate 16-byte color
    /// blocks. It stores the mode as its integer value and copies ColorAccuracy unchanged. A null
    /// color leaves that pointer null.
    /// </summary>
    internal static unsafe CEffectColorReplacement* ToNative(EffectColorReplacement source)
    {
        if (source == null)
            return (CEffectColorReplacement*)null;
        CEffectColorReplacement* effectColorReplacementPtr1;
        CEffectColorReplacement* effectColorReplacementPtr2 = (CEffectColorReplacement*)@new(32U);
        bool flag = false;
        try
        {
            if (effectColorReplacementPtr2 != null)
            {
                effectColorReplacementPtr1 = bnw(effectColorReplacementPtr2);
                flag = true;
            }
            else
            {
                effectColorReplacementPtr1 = (CEffectColorReplacement*)null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
                delete((void*)effectColorReplacementPtr2, 32U);
        }
        effectColorReplacementPtr1->OldColor = ToNative(source.OldColor);
        effectColorReplacementPtr1->NewColor = ToNative(source.NewColor);
        // The replacement mode is stored as the integer value of the managed enum, with no check
        // on its range.
        effectColorReplacementPtr1->ColorReplacementMode = (int)source.ColorReplacementMode;
        effectColorReplacementPtr1->ColorAccuracy = source.ColorAccuracy;
        return effectColorReplacementPtr1;
    }
}
