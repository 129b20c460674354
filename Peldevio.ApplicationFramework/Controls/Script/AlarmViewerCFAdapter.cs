using Peldevio.ApplicationFramework.Controls.Alarm;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>What a screen's script does with an alarm viewer.</summary>
    public class AlarmViewerCFAdapter
    {
        public AlarmViewerCFAdapter(AlarmViewer alarmViewer)
        {
        }
    }
}
