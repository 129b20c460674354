/*
 * WPF user control code-behind that, like the category tree control, only loads its XAML.
 */
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.View
{
    /// <summary>
    /// PagingControl.xaml 的互動邏輯
    /// </summary>
    public partial class PagingControl : UserControl
    {
        public PagingControl()
        {
            // Creates the child elements declared in the XAML.
            InitializeComponent();
        }
    }
}
