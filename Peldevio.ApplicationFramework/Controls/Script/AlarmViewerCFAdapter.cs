using Peldevio.ApplicationFramework.Controls.Alarm;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>What a screen's script does with an alarm viewer.</summary>
    public class AlarmViewerCFAdapter
    {
        private readonly AlarmViewer m_AlarmViewer;

        public AlarmViewerCFAdapter(AlarmViewer alarmViewer)
        {
            m_AlarmViewer = alarmViewer;
        }

        public AlarmViewer AdaptedObject
        {
            get { return m_AlarmViewer; }
        }
    }
}
