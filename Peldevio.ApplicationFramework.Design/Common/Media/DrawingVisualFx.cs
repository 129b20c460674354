using System.Windows.Media;
using System.Windows.Media.Effects;

namespace Peldevio.ApplicationFramework.Common.Media
{
    /// <summary>A drawing visual whose effect (a shadow) can be set from outside.</summary>
    public class DrawingVisualFx : DrawingVisual
    {
        public Effect Effect
        {
            get { return VisualEffect; }
            set { VisualEffect = value; }
        }
    }
}
