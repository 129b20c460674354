using System;
using System.Drawing;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>
    /// The box a touch on an input object opens: the value as text, a keypad for numbers, OK and Cancel. The value opens
    /// selected, so the first key typed replaces it. OK hands the text to the object, which takes it (the box closes) or
    /// says why it refuses it (the box stays open).
    /// </summary>
    internal class ValueInputDialog : System.Windows.Forms.Form
    {
        private readonly System.Windows.Forms.TextBox m_Input;
        private readonly System.Windows.Forms.Label m_Message;
        private readonly Func<string, string> m_Enter;

        /// <param name="enter">Takes the typed text; returns why it is refused, or null when it was taken.</param>
        public ValueInputDialog(string text, string hint, bool numeric, Func<string, string> enter)
        {
            m_Enter = enter;
            Text = hint;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;
            ShowInTaskbar = false;
            Font = new Font(FontFamily.GenericSansSerif, 16, GraphicsUnit.Pixel);
            int width = 4 * 56 + 10;
            m_Input = new System.Windows.Forms.TextBox { Name = "Input", Text = text, Bounds = new Rectangle(5, 5, width - 10, 30) };
            m_Message = new System.Windows.Forms.Label { Name = "Message", Text = hint, Bounds = new Rectangle(5, 40, width - 10, 24) };
            Controls.Add(m_Input);
            Controls.Add(m_Message);
            int top = 70;
            if (numeric)
            {
                string[] keys = { "7", "8", "9", "\u2190", "4", "5", "6", "C", "1", "2", "3", "-", "0", "." };
                for (int i = 0; i < keys.Length; i++)
                    AddButton(keys[i], keys[i], 5 + i % 4 * 56, top + i / 4 * 50, 52, 46).Click += OnKey;
                top += 4 * 50;
            }
            System.Windows.Forms.Button ok = AddButton("OK", "OK", 5, top, 108, 46);
            ok.Click += OnOk;
            System.Windows.Forms.Button cancel = AddButton("Cancel", "Cancel", width - 113, top, 108, 46);
            cancel.DialogResult = DialogResult.Cancel;
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(width, top + 51);
        }

        private System.Windows.Forms.Button AddButton(string name, string text, int x, int y, int width, int height)
        {
            System.Windows.Forms.Button button = new System.Windows.Forms.Button { Name = name, Text = text, Bounds = new Rectangle(x, y, width, height) };
            Controls.Add(button);
            return button;
        }

        private void OnKey(object sender, EventArgs e)
        {
            string key = ((Control)sender).Name;
            string text = m_Input.Text;
            if (key == "C")
                text = string.Empty;
            else if (key == "\u2190")
                text = text.Length > 0 ? text.Substring(0, text.Length - 1) : text;
            else if (key == "-")
                text = text.StartsWith("-") ? text.Substring(1) : "-" + text;
            else if (m_Input.SelectionLength > 0 && m_Input.SelectionLength == text.Length)
                text = key;
            else
                text += key;
            m_Input.Text = text;
        }

        private void OnOk(object sender, EventArgs e)
        {
            string refusal = m_Enter(m_Input.Text);
            if (refusal == null)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            m_Message.Text = refusal;
            m_Message.ForeColor = Color.Red;
        }
    }
}
