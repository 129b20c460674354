using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Peldevio.ApplicationFramework.Controls.Ribbon.Data;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent.PropertyPages
{
    /// <summary>
    /// Shows the gradient brushes of two colours as swatches, one per fill direction in the order of their values,
    /// so that the selected index + 1 is the fill direction of the selected brush.
    /// </summary>
    public class GradientListBox : ListBox
    {
        public GradientListBox()
        {
            var swatch = new FrameworkElementFactory(typeof(Border));
            swatch.SetValue(WidthProperty, 48.0);
            swatch.SetValue(HeightProperty, 24.0);
            swatch.SetBinding(Border.BackgroundProperty, new Binding());
            ItemTemplate = new DataTemplate { VisualTree = swatch };
        }

        public void UpdateGradients(Color startColor, Color endColor)
        {
            ItemsSource = new GradientGenerator().GetGradients(startColor, endColor).ToList();
        }
    }
}
