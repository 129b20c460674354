using System.Collections.Generic;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Panel settings; many share names and types with IProject.
    /// </summary>
    public interface ISystemSettings
    {
        Guid ProjectGuid { get; set; }
        /// <summary>
        /// The only read-only member; every other setting has a setter.
        /// </summary>
        bool IsStartupAfterNewProjectDownload { get; }
        bool AutomaticallyTurnOfBacklight { get; set; }
        double BacklightTimeout { get; set; }
        bool KeepBacklightOnIfNotifierWindowIsVisible { get; set; }
        IDictionary<ComPort, PortMode> ComPortModes { get; set; }
        bool KeyBeep { get; set; }
        string TimeZoneDisplayName { get; set; }
        int TimeZoneId { get; set; }
        int RegionLCID { get; set; }
        bool AdjustForDaylightSaving { get; set; }
        bool FtpServerEnabled { get; set; }
        bool FtpServerFriendlyNamesEnabled { get; set; }
        bool FtpServerAllowAnonymous { get; set; }
        bool FtpServerSdCardAccess { get; set; }
        bool FtpServerUsbAccess { get; set; }
        string FtpServerDefaultDir { get; set; }
        string NTLMUser { get; set; }
        string NTLMPassword { get; set; }
        bool VncServerEnabled { get; set; }
        int VncTcpPort { get; set; }
        int VncHttpTcpPort { get; set; }
        string VncViewOnlyPassword { get; set; }
        string VncFullAccessPassword { get; set; }
        bool VncActiveConnectionNotification { get; set; }
        bool IsKeyPanel { get; set; }
        bool IsHeadless { get; set; }
        string AlarmButtonShowScreenTarget { get; set; }
        /// <summary>
        /// Rotation is a plain angle here, while IProject uses IScreenRotation.
        /// </summary>
        int ScreenRotationAngle { get; set; }
        string BeShellMenuPassword { get; set; }
    }
}
