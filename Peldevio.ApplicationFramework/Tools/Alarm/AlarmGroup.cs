using System.Collections.Generic;
using System.Drawing;

namespace Peldevio.ApplicationFramework.Tools.Alarm
{
    /// <summary>
    /// A group of alarm items, with the colours its events are shown in per state.
    /// </summary>
    public class AlarmGroup
    {
        private readonly List<AlarmItem> m_AlarmItems = new List<AlarmItem>();

        public AlarmGroup()
        {
            ActiveBackColor = Color.Red;
            ActiveForeColor = Color.White;
            InactiveBackColor = Color.Yellow;
            InactiveForeColor = Color.Black;
            AcknowledgeBackColor = Color.Green;
            AcknowledgeForeColor = Color.White;
        }

        public string Name { get; set; }

        /// <summary>The group's text in the current language.</summary>
        public string Text { get; set; }

        public List<AlarmItem> AlarmItems
        {
            get { return m_AlarmItems; }
        }

        public Color ActiveBackColor { get; set; }

        public Color ActiveForeColor { get; set; }

        public Color InactiveBackColor { get; set; }

        public Color InactiveForeColor { get; set; }

        public Color AcknowledgeBackColor { get; set; }

        public Color AcknowledgeForeColor { get; set; }

        /// <summary>Whether the group's alarms are sent to contacts/output devices (not offered by this panel).</summary>
        public bool EnableDistribution { get; set; }
    }
}
