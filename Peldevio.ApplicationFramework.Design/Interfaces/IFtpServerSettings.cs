namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IFtpServerSettings
    {
        /// <summary>The panel's FTP server settings in the project.</summary>
        bool FtpServerEnabled { get; set; }
        bool FtpServerAllowAnonymous { get; set; }
        /// <summary>
        /// A path string; no format is fixed here.
        /// </summary>
        string FtpServerDefaultDir { get; set; }
        /// <summary>
        /// SD card and USB access are flags separate from FtpServerEnabled.
        /// </summary>
        bool FtpServerSdCardAccess { get; set; }
        bool FtpServerUsbAccess { get; set; }
        string NTLMUser { get; set; }
        string NTLMPassword { get; set; }
    }
}
