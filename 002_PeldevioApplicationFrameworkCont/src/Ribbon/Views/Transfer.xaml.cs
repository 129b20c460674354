/*
 * Ribbon group whose contents are declared in its XAML markup, with no added behavior.
 */
using Microsoft.Windows.Controls.Ribbon;


namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
    /// <summary>
    /// Interaction logic for Transfer.xaml
    /// </summary>
    public partial class Transfer
        : RibbonGroup
    {
        public Transfer()
        {
            // Creates the group's children from markup; named elements stay unset until then.
            this.InitializeComponent();
        }
    }
}
