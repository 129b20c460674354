/*
 * Ribbon group whose contents come entirely from its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;


namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
    public partial class DesignLanguage : RibbonGroup
    {
        public DesignLanguage()
        {
            // Creates the markup-declared child controls.
            InitializeComponent();
        }
    }
}
