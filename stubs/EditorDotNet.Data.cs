// Stands in for the data classes and enums of the editor's managed UI assembly that the conversions build.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SnagitCommonDotNet.EffectVms;

namespace EditorDotNet
{
    public class InteropMenuItem
    {
        public int Id { get; set; }
        public string Header { get; set; }
        public bool Enabled { get; set; }
        public bool Checked { get; set; }
        public List<InteropMenuItem> Children { get; set; }
    }
}

namespace EditorDotNet.Tagging
{
    public class TagList
    {
        public List<string> Tags { get; set; }
    }
}

namespace EditorDotNet.DetailsView
{
    public class InteropDetailsItem
    {
        public string Header { get; set; }
        public string Detail { get; set; }
    }

    public class InteropDetailsList
    {
        public string DocumentTitle { get; set; }
        public List<InteropDetailsItem> Details { get; set; }
    }
}

namespace EditorDotNet.Options
{
    // The enums carry the native integers unchanged; the code names no members.
    public enum ThumbnailSize { }
    public enum EditorTheme { }
    public enum MobileServerStatus { }

    public class EditorOptions
    {
        public ThumbnailSize TrayThumbnailSize { get; set; }
        public bool KeepEditorOpen { get; set; }
        public bool EscapeClosesEditor { get; set; }
        public EditorTheme Theme { get; set; }
        public bool EnableOnboarding { get; set; }
        public bool EnableInProductNotifications { get; set; }
        public bool PasteAsHTML { get; set; }
        public bool EmbedImagesInEmail { get; set; }
        public bool PreventClipboardTransparency { get; set; }
        public bool EnableSpellCheck { get; set; }
        public string SpellCheckLanguage { get; set; }
        public int MaxRecentFiles { get; set; }
        public bool ClearTrayOnEditorClose { get; set; }
        public bool AutosaveImages { get; set; }
        public bool AutosaveVideos { get; set; }
        public bool PromptForDelete { get; set; }
        public string DataStoreLocation { get; set; }
        public bool FlattenPastedImages { get; set; }
        public bool AllowMobileServer { get; set; }
        public bool KeepImageDimensions { get; set; }
        public string MobileServerName { get; set; }
        public bool TrackerbirdOptedIn { get; set; }
        public int EditorBackgroundR { get; set; }
        public int EditorBackgroundG { get; set; }
        public int EditorBackgroundB { get; set; }
        public MobileServerStatus MobileServerStatus { get; set; }
        public List<string> SpellCheckLanguages { get; set; }
        public bool EnableQuickstylePopup { get; set; }
        public bool AutoExpandCanvas { get; set; }
        public bool DeleteCroppedContent { get; set; }
        public bool EnableOneClick { get; set; }
        public bool DisplayToolBarLabels { get; set; }
    }
}

namespace EditorDotNet.TopPanel
{
    public class InteropRecentFile
    {
        public string DocumentTitle { get; set; }
        public string FilePath { get; set; }
    }
}

namespace EditorDotNet.Utils
{
    public class UndoStackEntry
    {
        public string Name { get; set; }
        public ObservableCollection<UndoStackEntry> Children { get; set; }
    }
}

namespace EditorDotNet.Translation
{
    public class CalloutTranslationData
    {
        public string Guid { get; set; }
        public string Source { get; set; }
        public string Target { get; set; }
        public string TargetWithInlineElements { get; set; }
    }

    public class TranslationData
    {
        public string ProjectName { get; set; }
        public string SourceLanguage { get; set; }
        public string TargetLanguage { get; set; }
        public string DataType { get; set; }
        public string OriginalFilePath { get; set; }
        public List<CalloutTranslationData> CalloutTranslationData { get; set; }
    }
}

namespace EditorDotNet.Effects
{
    public class InteropQuickEffect
    {
        public string Id { get; set; }
        public IntPtr HBitmap { get; set; }
        public EffectSettingsEdge EdgeEffectsProps { get; set; }
        public EffectSettingsShadow ShadowEffectsProps { get; set; }
        public EffectSettingsPageCurl PageCurlEffectProps { get; set; }
        public double ShearX { get; set; }
        public double ShearY { get; set; }
        public double PerspectiveX { get; set; }
        public double PerspectiveY { get; set; }
    }
}
