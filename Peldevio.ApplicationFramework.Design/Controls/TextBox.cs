namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The design-time text box: the WPF text box the designer places and fills with its initial Text.</summary>
    public class TextBox : System.Windows.Controls.TextBox
    {
    }
}
