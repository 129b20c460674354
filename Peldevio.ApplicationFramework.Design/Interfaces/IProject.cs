using Core.Api.Service;
using Peldevio.ApplicationFramework.Interfaces.Runtime;
using Peldevio.ApplicationFramework.Interfaces.Storage;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// The open project: identity, target terminal, screen, panel and server settings. Several
    /// panel settings here share names and types with ISystemSettings.
    /// </summary>
    public interface IProject : IProjectItem, INotifyPropertyChanged
    {
        Guid Guid { get; }
        Guid TemplateProjectGuid { get; }
        string FolderPath { get; }
        bool IsHeadless { get; }
        bool IsKeyPanel { get; }
        TargetPlatform CurrentTargetPlatform { get; }
        string StartupScreen { get; }
        string MainScreenTitle { get; set; }
        string TemplateProjectForcedParentScreen { get; }
        bool ShowUpgradeAssistantButton { get; }
        bool TouchBeep { get; set; }
        bool IsMultiLanguageTextIDsEnabled { get; }
        /// <summary>
        /// Raised when IsMultiLanguageTextIDsEnabled changes; that property has no setter in this
        /// interface.
        /// </summary>
        event EventHandler MultiLanguageTextIDsEnabledChanged;
        IStorageProviderSettings StorageProviderSettings { get; }
        IEnumerable<IDesignerInfo> GetDesignerTypeInfoList();
        ITerminal Terminal { get; }
        Size ScreenSize { get; }
        IScreenRotation ScreenRotation { get; set; }
        ScreenBorderStyle BorderStyle { get; set; }
        GraphicsQualityMode GraphicsQualityMode { get; set; }
        bool MaximizeScreenOnStartup { get; set; }
        bool UseWideScrollbars { get; set; }
        /// <summary>
        /// The setter takes a whole dictionary rather than single port entries.
        /// </summary>
        IDictionary<ComPort, PortMode> ComPortModes { get; set; }
        bool KeyBeep { get; set; }
        bool AutomaticallyTurnOfBacklight { get; set; }
        double BacklightTimeout { get; set; }
        bool KeepBacklightOnIfNotifierWindowIsVisible { get; set; }
        /// <summary>
        /// TimeZoneId and TimeZoneDisplayName are set separately; nothing in this interface keeps
        /// them matching.
        /// </summary>
        int TimeZoneId { get; set; }
        string TimeZoneDisplayName { get; set; }
        int RegionLCID { get; set; }
        bool AdjustForDaylightSaving { get; set; }
        string AlarmButtonShowScreenTarget { get; set; }
        string BeShellMenuPassword { get; set; }
        bool FtpServerFriendlyNamesEnabled { get; set; }
        IFtpServerSettings FtpServerSettings { get; }
        IVncServerSettings VncServerSettings { get; }
        /// <summary>
        /// The sequence is read-only; the two methods below are the only way to change it.
        /// </summary>
        IEnumerable<string> VisibleLanguageColumns { get; }
        void AddVisibleLanguageColumn(string language);
        void RemoveVisibleLanguageColumn(string language);
    }
}
