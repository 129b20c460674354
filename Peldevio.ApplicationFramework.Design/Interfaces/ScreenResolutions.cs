using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Hands out one shared ScreenResolution per width and height, so equal sizes always get the
    /// same instance back.
    /// </summary>
    public class ScreenResolutions
    {
        /// <summary>The screen resolutions met so far, one instance per size.</summary>
        private readonly List<ScreenResolution> m_Resolutions = new List<ScreenResolution>();

        public static ScreenResolutions Instance { get; } = new ScreenResolutions();

        public ScreenResolution ScreenResolution(Size size)
        {
            var candidate = new ScreenResolution(size.Width, size.Height);
            // A linear search; entries are only ever added, never removed.
            var known = m_Resolutions.FirstOrDefault(r => r.Width == candidate.Width && r.Height == candidate.Height);
            if (known != null)
                return known;
            m_Resolutions.Add(candidate);
            return candidate;
        }
    }
}
