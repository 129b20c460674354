/*
 * Ribbon group defined in markup; its code adds only construction.
 */
using System.Windows;
using System.Windows.Controls;

using Microsoft.Windows.Controls.Ribbon;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
    /// <summary>
    /// Interaction logic for InsertServers.xaml
    /// </summary>
    public partial class InsertServers : Microsoft.Windows.Controls.Ribbon.RibbonGroup
    {
        public InsertServers()
        {
            // Loads the XAML-declared controls so they exist before the group is displayed.
            InitializeComponent();
        }
    }
}
