namespace Peldevio.ApplicationFramework.Interfaces.SNTP
{
    /// <summary>
    /// SNTP client settings: on or off, the server name, and the update interval.
    /// </summary>
    public interface ISntpClientRootComponent
    {
        bool IsEnabled { get; set; }
        string ServerName { get; set; }
        int UpdateInterval { get; set; }
    }
}
