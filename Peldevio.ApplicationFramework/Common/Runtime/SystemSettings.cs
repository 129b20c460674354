using System;
using System.Collections.Generic;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Runtime
{
    /// <summary>The panel's device settings (filled by the Globals constructor, applied by GlobalsBase).</summary>
    public class SystemSettings
    {
        public bool AutomaticallyTurnOfBacklight { get; set; }
        /// <summary>Seconds without a touch before the backlight turns off.</summary>
        public int BacklightTimeout { get; set; }
        public bool KeepBacklightOnIfNotifierWindowIsVisible { get; set; }
        /// <summary>
        /// Null means no serial port mode is set.
        /// </summary>
        public Dictionary<ComPort, PortMode> ComPortModes { get; set; }
        public bool KeyBeep { get; set; }
        public string TimeZoneDisplayName { get; set; }
        public int RegionLCID { get; set; }
        public bool AdjustForDaylightSaving { get; set; }
        public bool FtpServerEnabled { get; set; }
        public bool FtpServerAllowAnonymous { get; set; }
        public string FtpServerDefaultDir { get; set; }
        public string NTLMUser { get; set; }
        public string NTLMPassword { get; set; }
        public bool VncServerEnabled { get; set; }
        /// <summary>
        /// The VNC ports and passwords are used only when VncServerEnabled is true.
        /// </summary>
        public int VncTcpPort { get; set; }
        public int VncHttpTcpPort { get; set; }
        public string VncViewOnlyPassword { get; set; }
        public string VncFullAccessPassword { get; set; }
        public bool IsKeyPanel { get; set; }
        public string AlarmButtonShowScreenTarget { get; set; }
        public int ScreenRotationAngle { get; set; }
        public string BeShellMenuPassword { get; set; }
        /// <summary>
        /// Names the single-instance mutex: projects with the same GUID share it.
        /// </summary>
        public Guid ProjectGuid { get; set; }
    }
}
