/*
 * Ribbon group whose contents come wholly from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;


namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
    public partial class OutputDevices : RibbonGroup
    {
        public OutputDevices()
        {
            // Builds those markup-declared controls.
            InitializeComponent();
        }
    }
}
