/*
 * Code-behind for the Keys view, whose constructor loads its XAML.
 */
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
    public partial class Keys
    {
        public Keys()
        {
            InitializeComponent();
        }
    }
}
