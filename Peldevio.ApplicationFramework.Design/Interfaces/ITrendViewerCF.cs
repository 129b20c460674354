using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// The shown time window as an offset and a range.
    /// </summary>
    public interface ITrendViewerCF
    {
        TimeSpan TimeOffset { get; set; }
        TimeSpan TimeRange { get; set; }
    }
}
