/*
 * Ribbon group whose controls are all declared in its XAML markup.
 */
using Microsoft.Windows.Controls.Ribbon;


namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
    /// <summary>
    /// Interaction logic for Windows.xaml
    /// </summary>
    public partial class Windows
        : RibbonGroup
    {
        public Windows()
        {
            // Loads the markup-declared content so its named children become usable.
            this.InitializeComponent();
        }
    }
}
