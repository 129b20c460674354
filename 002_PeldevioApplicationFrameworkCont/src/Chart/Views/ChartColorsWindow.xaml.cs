/*
 * Code-behind for a WPF window whose contents come entirely from its XAML, which the constructor
 * loads through InitializeComponent.
 */
using Peldevio.ApplicationFramework.Resources.Texts;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Chart.Views
{
    /// <summary>
    /// ChartColorsWindow.xaml 的互动逻辑
    /// </summary>
    public partial class ChartColorsWindow : Window
    {
        public ChartColorsWindow()
        {
            InitializeComponent();
        }
    }
}
