using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces.Controls.CircularMeter
{
    /// <summary>
    /// Callers check the two flags before offering needle choices from GetAllNeedles.
    /// </summary>
    public interface INeedleAppearanceServiceIde
    {
        bool NeedleIsConfigurable { get; }
        bool SupportsMultipleNeedleAppearances { get; }
        IEnumerable<string> GetAllNeedles();
    }
}
