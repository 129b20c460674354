/*
 * Ribbon group whose controls are all declared in its XAML markup.
 */
using Microsoft.Windows.Controls.Ribbon;


namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
    /// <summary>
    /// Interaction logic for Buzzer.xaml
    /// </summary>
    public partial class Buzzer
        : RibbonGroup
    {
        public Buzzer()
        {
            // Loads the markup-declared content, so named elements exist only after this call.
            this.InitializeComponent();
        }
    }
}
