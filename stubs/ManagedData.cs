// Stands in for the data classes of the accessory, notification, program output, common controls and zoom assemblies.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace WPFCommonControls
{
    // Carries the native integer unchanged; the code names no members.
    public enum Direction { }

    public class InteropColor
    {
        public int Red { get; set; }
        public int Green { get; set; }
        public int Blue { get; set; }
    }
}

namespace AccessoryManager
{
    // A set of share-type bits, cast straight from the native integer.
    [Flags]
    public enum DocumentShareType { }

    public class AccessoryMenuItem
    {
        public int Id { get; set; }
        public string Label { get; set; }
        public bool IsSeparator { get; set; }
        public string AccessoryId { get; set; }
    }

    public class AccessoryVm
    {
        public ObservableCollection<AccessoryMenuItem> Menu { get; set; }
        public bool HasMenu { get; set; }
        public bool HasOptions { get; set; }
        public IntPtr IconHandle { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Id { get; set; }
        public DocumentShareType ShareTypes { get; set; }
    }
}

namespace InProductNotifications
{
    public class InProductNotificationsConfig
    {
        public string NotificationCachePath { get; set; }
        public string DefaultAvatarPath { get; set; }
        public string CachedAvatarPath { get; set; }
        public string TempCachedAvatarPath { get; set; }
        public string AssetUrl { get; set; }
        public string AssetCollectionName { get; set; }
        public int PollPeriodMins { get; set; }
        public string DefaultHandle { get; set; }
        public string DefaultDisplayName { get; set; }
    }
}

namespace SnagitCommonDotNet.ProgramOutput
{
    public class ProgramOutputSettings
    {
        public string Executable { get; set; }
        public string DisplayName { get; set; }
        public string Parameters { get; set; }
        public bool IsImageOutput { get; set; }
        public bool IsVideoOutput { get; set; }
        public bool IsAnimatedGIFOutput { get; set; }
    }
}

namespace Zoom
{
    public class IntListContainer
    {
        public List<int> Items { get; set; }
    }
}
