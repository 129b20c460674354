using System;

namespace Peldevio.ApplicationFramework.Controls.Trend
{
    /// <summary>What a new trend viewer shows: the last ten minutes, up to now.</summary>
    public static class TrendViewerLogic
    {
        public static readonly TimeSpan DefaultTimeRange = TimeSpan.FromMinutes(10);

        public static readonly TimeSpan DefaultTimeOffset = TimeSpan.Zero;
    }
}
