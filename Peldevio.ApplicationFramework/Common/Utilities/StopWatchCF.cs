using System.Diagnostics;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    /// <summary>Start-up timing: messages carry the time passed since the last time stamp.</summary>
    public static class StopWatchCF
    {
        private static readonly log4net.ILog m_Log = log4net.LogManager.GetLogger(typeof(StopWatchCF));
        private static readonly Stopwatch m_Watch = Stopwatch.StartNew();
        private static string m_TimeStampName = "process start";
        private static long m_TimeStamp;

        /// <summary>When set, Send writes nothing.</summary>
        public static bool Silent { get; set; }

        public static void Send(string message)
        {
            if (Silent)
                return;
            string text = message + " (" + (m_Watch.ElapsedMilliseconds - m_TimeStamp) + " ms since " + m_TimeStampName + ")";
            m_Log.Info(text);
            Trace.WriteLine(text);
        }

        /// <summary>Starts the time that later messages are measured from.</summary>
        public static void SetTimeStamp(string name)
        {
            m_TimeStampName = name;
            m_TimeStamp = m_Watch.ElapsedMilliseconds;
        }
    }
}
