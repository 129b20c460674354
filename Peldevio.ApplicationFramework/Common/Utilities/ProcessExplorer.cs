using System.Diagnostics;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    public static class ProcessExplorer
    {
        private static bool m_WaitForAttachDebugger;

        /// <summary>True while a wait for a debugger was asked for and no debugger is attached yet.</summary>
        public static bool WaitForAttachDebugger
        {
            get { return m_WaitForAttachDebugger && !Debugger.IsAttached; }
            set { m_WaitForAttachDebugger = value; }
        }
    }
}
