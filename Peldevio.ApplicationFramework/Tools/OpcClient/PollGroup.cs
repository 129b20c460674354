using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Tools.OpcClient
{
    /// <summary>
    /// A set of tags read from the controller together, every Interval milliseconds while polling runs.
    /// </summary>
    public class PollGroup : IDisposable
    {
        private readonly List<GlobalDataItem> m_Items = new List<GlobalDataItem>();
        private Timer m_Timer;

        public PollGroup()
        {
            Interval = 1000;
        }

        public string Name { get; set; }

        public int Interval { get; set; }

        public List<GlobalDataItem> Items
        {
            get { return m_Items; }
        }

        /// <summary>Reads every tag of the group that has an address from its controller.</summary>
        public void Poll()
        {
            foreach (GlobalDataItem item in m_Items.ToArray())
                item.Read();
        }

        /// <summary>Polls on the thread that calls this (it needs that thread's message loop).</summary>
        public void Start()
        {
            if (m_Timer != null)
                return;
            m_Timer = new Timer();
            m_Timer.Interval = Math.Max(1, Interval);
            m_Timer.Tick += delegate { Poll(); };
            m_Timer.Start();
        }

        public void Stop()
        {
            if (m_Timer == null)
                return;
            m_Timer.Dispose();
            m_Timer = null;
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
