using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Tools.Trending;

namespace Peldevio.ApplicationFramework.Controls.Trend
{
    /// <summary>
    /// A curve of a trend viewer: the values of the data item DataSourceName ("Tags.X") over time, from the data logger
    /// that logs it and from the samples the viewer takes while it shows live values.
    /// </summary>
    public class CurveCF
    {
        private static readonly TimeSpan LiveValuesKept = TimeSpan.FromHours(2);

        private readonly List<KeyValuePair<DateTime, double>> m_LiveValues = new List<KeyValuePair<DateTime, double>>();
        private List<KeyValuePair<DateTime, double>> m_LoggedValues = new List<KeyValuePair<DateTime, double>>();
        private DateTime m_LoggedFrom;
        private DateTime m_LoggedTo;
        private DateTime m_LoggedRead;

        public CurveCF()
        {
            VisibleDynamicsValue = true;
            EnabledDynamicsValue = true;
        }

        public string DataSourceName { get; set; }

        public string DisplayName { get; set; }

        public Color Color { get; set; }

        /// <summary>The line's brush (its start colour); Color when not set.</summary>
        public BrushCF Stroke { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public string ScreenOwnerName { get; set; }

        public bool VisibleDynamicsValue { get; set; }

        public bool EnabledDynamicsValue { get; set; }

        public bool BlinkDynamicsValue { get; set; }

        [Browsable(false)]
        public Color LineColor
        {
            get { return BrushCF.ColorOf(Stroke, Color); }
        }

        /// <summary>Takes the data item's present value as a live sample.</summary>
        public void Sample(DateTime time)
        {
            if (string.IsNullOrEmpty(DataSourceName))
                return;
            double value = DataItemProxyFactory.CreateProxy(DataSourceName).Value.ToDouble();
            lock (m_LiveValues)
            {
                m_LiveValues.Add(new KeyValuePair<DateTime, double>(time, value));
                m_LiveValues.RemoveAll(sample => sample.Key < time - LiveValuesKept);
            }
        }

        /// <summary>
        /// The values between the two times, oldest first: the logged ones, then the live samples newer than the last of
        /// them. The log is read again when the period jumped or changed its length, and at most once a second while
        /// it slides along with the time.
        /// </summary>
        public List<KeyValuePair<DateTime, double>> GetValues(DateTime from, DateTime to)
        {
            DateTime now = DateTime.Now;
            bool jumped = Math.Abs((from - m_LoggedFrom).TotalSeconds) > 2 || to - from != m_LoggedTo - m_LoggedFrom;
            bool slid = from != m_LoggedFrom && (now - m_LoggedRead).TotalSeconds >= 1;
            if (jumped || slid)
            {
                DataLoggerItem item = null;
                DataLogger logger = string.IsNullOrEmpty(DataSourceName) ? null : DataLogger.FindLogger(DataSourceName, out item);
                m_LoggedValues = logger == null ? new List<KeyValuePair<DateTime, double>>() : logger.GetValues(item, from, to);
                m_LoggedFrom = from;
                m_LoggedTo = to;
                m_LoggedRead = now;
            }
            List<KeyValuePair<DateTime, double>> values = new List<KeyValuePair<DateTime, double>>(m_LoggedValues);
            DateTime lastLogged = values.Count > 0 ? values[values.Count - 1].Key : DateTime.MinValue;
            lock (m_LiveValues)
            {
                foreach (KeyValuePair<DateTime, double> sample in m_LiveValues)
                    if (sample.Key > lastLogged && sample.Key >= from && sample.Key <= to)
                        values.Add(sample);
            }
            return values;
        }
    }
}
