using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.NavigationControls.Carousel
{
    /// <summary>The design-time screen carousel: how many entries it shows, how it scrolls, whether it mirrors them.</summary>
    public class Carousel : Control
    {
        /// <summary>
        /// These have no wrappers here. Each default must be of its registered type (150 as an int,
        /// not 150.0), or registration throws.
        /// </summary>
        public static readonly DependencyProperty VisibleItemsProperty = Register("VisibleItems", typeof(int), 0);
        public static readonly DependencyProperty ScrollDurationProperty = Register("ScrollDuration", typeof(int), 150);
        public static readonly DependencyProperty AutoScrollProperty = Register("AutoScroll", typeof(bool), false);
        public static readonly DependencyProperty UseReflectionProperty = Register("UseReflection", typeof(bool), false);

        private static DependencyProperty Register(string name, System.Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(Carousel), new FrameworkPropertyMetadata(defaultValue));
        }
    }
}
