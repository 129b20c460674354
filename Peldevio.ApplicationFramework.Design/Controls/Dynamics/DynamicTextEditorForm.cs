using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Dynamics;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    /// <summary>The dialog that edits the text of a dynamic string. OK gives a new dynamic string with the edited text;
    /// the one handed in is left as it was.</summary>
    public class DynamicTextEditorForm : Form
    {
        /// <summary>
        /// Multiline with AcceptsReturn, so Enter adds a line in the box instead of pressing the
        /// accept button.
        /// </summary>
        private readonly System.Windows.Forms.TextBox m_TextBox = new System.Windows.Forms.TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        private DynamicString m_DynamicString;

        public DynamicTextEditorForm()
        {
            var okButton = new System.Windows.Forms.Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            var cancelButton = new System.Windows.Forms.Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            // The panel is as tall as one button.
            var buttonPanel = new Panel { Dock = DockStyle.Bottom, Height = okButton.Height };
            buttonPanel.Controls.Add(okButton);
            buttonPanel.Controls.Add(cancelButton);
            // The text box fills only what the panel leaves, because docking takes controls in
            // reverse order and the panel, added later, docks first.
            Controls.Add(m_TextBox);
            Controls.Add(buttonPanel);
            // Escape closes with Cancel. Enter reaches OK only when the multiline box does not
            // have the focus.
            AcceptButton = okButton;
            CancelButton = cancelButton;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterParent;
        }

        public DynamicString DynamicString
        {
            get { return m_DynamicString; }
            set
            {
                m_DynamicString = value;
                // Null shows as an empty text.
                m_TextBox.Text = value == null ? string.Empty : value.Text;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only OK replaces the string, and it does so with a new object. Cancel, or closing
            // any other way, keeps the one that was set.
            if (DialogResult == DialogResult.OK)
                m_DynamicString = new DynamicString { Text = m_TextBox.Text };
            // The base call comes after the replacement, so FormClosing handlers already see the
            // new string.
            base.OnFormClosing(e);
        }
    }
}
