namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IVncServerSettings
    {
        /// <summary>The panel's VNC server settings in the project.</summary>
        bool VncServerEnabled { get; set; }
        int VncTcpPort { get; set; }
        int VncHttpTcpPort { get; set; }
        string VncViewOnlyPassword { get; set; }
        string VncFullAccessPassword { get; set; }
    }
}
