using System.Windows.Forms;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>A box of text; its value is its text. A touch opens text entry unless it is read-only.</summary>
    public class TextBox : TextRenderableControlCF
    {
        public bool ReadOnly { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                // base.Text turns null into an empty string first, so Value gets the stored text.
                base.Text = value;
                base.Value = base.Text;
            }
        }

        public override VariantValue Value
        {
            get { return base.Value; }
            set
            {
                base.Value = value;
                // Goes through base.Text, not Text, so the two setters do not call each other in
                // turn.
                base.Text = value.ToString();
            }
        }

        protected internal override void OnClick(MouseEventArgs e)
        {
            // The base click runs even when the box is read-only or disabled.
            base.OnClick(e);
            if (ReadOnly || !IsEnabled)
                return;
            // The callback sets Text, which also sets Value; it returns null, so every text is
            // taken and the box closes.
            using (ValueInputDialog dialog = new ValueInputDialog(Text, string.Empty, false, text => { Text = text; return null; }))
                dialog.ShowDialog(Owner);
        }
    }
}
