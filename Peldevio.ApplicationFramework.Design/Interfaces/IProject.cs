using Peldevio.ApplicationFramework.Interfaces.Runtime;
using System.Collections.Generic;
using System.Windows;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IProject : IProjectItem
    {
        Guid Guid { get; }
        Guid TemplateProjectGuid { get; }
        string FolderPath { get; }
        bool IsHeadless { get; }
        ITerminal Terminal { get; }
        Size ScreenSize { get; }
        IScreenRotation ScreenRotation { get; set; }
        ScreenBorderStyle BorderStyle { get; set; }
        GraphicsQualityMode GraphicsQualityMode { get; set; }
        bool MaximizeScreenOnStartup { get; set; }
        bool UseWideScrollbars { get; set; }
        IDictionary<ComPort, PortMode> ComPortModes { get; set; }
        bool KeyBeep { get; set; }
        bool AutomaticallyTurnOfBacklight { get; set; }
        double BacklightTimeout { get; set; }
        bool KeepBacklightOnIfNotifierWindowIsVisible { get; set; }
        int TimeZoneId { get; set; }
        string TimeZoneDisplayName { get; set; }
        int RegionLCID { get; set; }
        bool AdjustForDaylightSaving { get; set; }
        string AlarmButtonShowScreenTarget { get; set; }
        string BeShellMenuPassword { get; set; }
        bool FtpServerFriendlyNamesEnabled { get; set; }
        IFtpServerSettings FtpServerSettings { get; }
        IVncServerSettings VncServerSettings { get; }
        IEnumerable<string> VisibleLanguageColumns { get; }
        void AddVisibleLanguageColumn(string language);
        void RemoveVisibleLanguageColumn(string language);
    }
}
