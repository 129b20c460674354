using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls.Dialogs
{
    /// <summary>The "more colors" dialog: any colour, with the custom colour part open.</summary>
    public class MoreColorsDialog : ColorDialog
    {
        public MoreColorsDialog()
        {
            AnyColor = true;
            FullOpen = true;
        }
    }
}
