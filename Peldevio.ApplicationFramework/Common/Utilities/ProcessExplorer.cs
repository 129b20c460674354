namespace Peldevio.ApplicationFramework.Common.Utilities
{
    public static class ProcessExplorer
    {
        /// <summary>Whether start-up waits for a debugger; nothing here asks for that.</summary>
        public static bool WaitForAttachDebugger
        {
            get { return false; }
        }
    }
}
