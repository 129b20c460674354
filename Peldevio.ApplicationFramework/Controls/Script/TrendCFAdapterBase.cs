using System;
using Peldevio.ApplicationFramework.Controls.Trend;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    /// <summary>What a screen's script does with a trend viewer.</summary>
    public class TrendCFAdapterBase
    {
        private readonly TrendViewerCF m_Trend;

        public TrendCFAdapterBase(TrendViewerCF trend)
        {
            m_Trend = trend;
        }

        /// <summary>"On" shows history (the trend stops at this moment and follows TimeOffset), "Off" live values.</summary>
        public void ShowHistory(string state)
        {
            m_Trend.ShowHistory(string.Equals(state, "On", StringComparison.OrdinalIgnoreCase));
        }
    }
}
