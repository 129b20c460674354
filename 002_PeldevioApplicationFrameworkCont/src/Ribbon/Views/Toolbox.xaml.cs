/*
 * Ribbon group whose entire layout is declared in its XAML markup.
 */
using Microsoft.Windows.Controls.Ribbon;


namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
    /// <summary>
    /// Interaction logic for Toolbox.xaml
    /// </summary>
    public partial class Toolbox
        : RibbonGroup
    {
        public Toolbox()
        {
            // Loads the XAML content; without this call the group stays empty.
            this.InitializeComponent();
        }
    }
}
