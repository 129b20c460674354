/*
 * WPF user control code-behind with no logic beyond loading its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.View
{
    /// <summary>
    /// CategoryTreeControl.xaml 的互動邏輯
    /// </summary>
    public partial class CategoryTreeControl : UserControl
    {
        public CategoryTreeControl()
        {
            // Loads the XAML-defined content, which must happen before any named element is used.
            InitializeComponent();
        }
    }
}
