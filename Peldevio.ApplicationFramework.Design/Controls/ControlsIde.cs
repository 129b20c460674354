namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The icon-font characters of the designer's own ribbon groups and commands.</summary>
    public static class ControlsIde
    {
        public const string UpgradeAssistant = "\uE777";
        public const string InsertServer = "\uE710";
        public const string WebServer = "\uE774";
        public const string OpcUaServer = "\uE703";
    }
}
