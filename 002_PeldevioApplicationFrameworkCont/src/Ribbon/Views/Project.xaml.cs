/*
 * Ribbon group with no logic of its own; its content comes from its XAML markup.
 */
using System.Windows;
using Microsoft.Windows.Controls.Ribbon;


namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
    /// <summary>
    /// Interaction logic for Project.xaml
    /// </summary>
    public partial class Project
        : RibbonGroup
    {
        public Project()
        {
            // Builds the group's markup-declared children before the group is shown.
            this.InitializeComponent();
        }
    }
}
