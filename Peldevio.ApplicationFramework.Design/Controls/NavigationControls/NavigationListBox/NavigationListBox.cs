using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.NavigationControls.NavigationListBox
{
    /// <summary>The design-time navigation list: the direction it lists its entries in and how each entry looks.</summary>
    public class NavigationListBox : Control
    {
        /// <summary>
        /// By default entries run horizontally and their text is collapsed.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty = Register("Orientation", typeof(Orientation), Orientation.Horizontal);
        /// <summary>
        /// Double properties need double literals (12.0, 0.0); an int default would make
        /// registration throw.
        /// </summary>
        public static readonly DependencyProperty ScrollToleranceProperty = Register("ScrollTolerance", typeof(double), 12.0);
        public static readonly DependencyProperty ShowTextProperty = Register("ShowText", typeof(Visibility), Visibility.Collapsed);
        /// <summary>
        /// Item height and width default to 0.
        /// </summary>
        public static readonly DependencyProperty ItemHeightProperty = Register("ItemHeight", typeof(double), 0.0);
        public static readonly DependencyProperty ItemWidthProperty = Register("ItemWidth", typeof(double), 0.0);
        public static readonly DependencyProperty ItemMarginProperty = Register("ItemMargin", typeof(Thickness), new Thickness(0));
        public static readonly DependencyProperty ItemBorderThicknessProperty = Register("ItemBorderThickness", typeof(Thickness), new Thickness(0));
        /// <summary>
        /// CornerRadius 12 rounds all four corners, while margin and border default to none.
        /// </summary>
        public static readonly DependencyProperty ItemCornerRadiusProperty = Register("ItemCornerRadius", typeof(CornerRadius), new CornerRadius(12));

        private static DependencyProperty Register(string name, System.Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(NavigationListBox), new FrameworkPropertyMetadata(defaultValue));
        }
    }
}
