namespace Peldevio.ApplicationFramework.Common.Utilities
{
    public static class UserStartupMessage
    {
        /// <summary>Shows the message in the panel shell's start-up progress.</summary>
        public static void SendUserStartupMessageToBeijerShell(string message)
        {
            PanelStub.PanelDevice.ShowStartupMessage(message);
        }
    }
}
