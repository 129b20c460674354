using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.AnimatedLabel
{
    /// <summary>The design-time animated label: whether its text moves, how fast and which way.</summary>
    public class AnimatedLabelHost : Control
    {
        /// <summary>
        /// Off by default: a new label's text stands still.
        /// </summary>
        public static readonly DependencyProperty IsAnimatedProperty =
            DependencyProperty.Register("IsAnimated", typeof(bool), typeof(AnimatedLabelHost), new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Typed int, so the default must stay an int constant (DefaultValue.AnimationSpeed, 50) or
        /// registration throws.
        /// </summary>
        public static readonly DependencyProperty AnimationSpeedProperty =
            DependencyProperty.Register("AnimationSpeed", typeof(int), typeof(AnimatedLabelHost), new FrameworkPropertyMetadata(DefaultValue.AnimationSpeed));

        public static readonly DependencyProperty AnimationDirectionProperty =
            DependencyProperty.Register("AnimationDirection", typeof(AnimationDirection), typeof(AnimatedLabelHost), new FrameworkPropertyMetadata(AnimationDirection.LeftToRight));
    }
}
