using Microsoft.Windows.Controls.Ribbon;


namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
    /// <summary>
    /// Interaction logic for Font.xaml
    /// </summary>
    public partial class Font
        : RibbonGroup
    {
        public Font()
        {
            // Loads Font.xaml; before this, m_FontFamilyComboBox and ThirdRow are null.
            this.InitializeComponent();
        }
    }
}
