using System.Windows.Media.Effects;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IEffectInfo : IAppearanceInfo
    {
        /// <summary>
        /// Effect is read-only; the shadow members below are the settable parts.
        /// </summary>
        Effect Effect { get; }
        ShadowAngle ShadowAngle { get; set; }
        Color ShadowColor { get; set; }
        double ShadowDepth { get; set; }
        double ShadowOpacity { get; set; }
    }
}
