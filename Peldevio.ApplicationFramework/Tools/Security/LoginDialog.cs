using System;
using System.Drawing;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Tools.Security
{
    /// <summary>
    /// The box that logs a user in: user name, password, OK and Cancel. OK logs the user in through the security
    /// manager (the box closes) or says that the name or password is wrong (the box stays open).
    /// </summary>
    public class LoginDialog : Form
    {
        private readonly SecurityManager m_Security;
        private readonly TextBox m_UserName;
        private readonly TextBox m_Password;
        private readonly Label m_Message;

        public LoginDialog(SecurityManager security)
        {
            m_Security = security;
            Text = "Log In";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // Without a control box the title bar has no close button, so the box ends by OK or
            // Cancel.
            ControlBox = false;
            ShowInTaskbar = false;
            Font = new Font(FontFamily.GenericSansSerif, 16, GraphicsUnit.Pixel);
            m_UserName = new TextBox { Name = "UserName", Bounds = new Rectangle(115, 5, 190, 30) };
            m_Password = new TextBox { Name = "Password", PasswordChar = '*', Bounds = new Rectangle(115, 40, 190, 30) };
            m_Message = new Label { Name = "Message", ForeColor = Color.Red, Bounds = new Rectangle(5, 75, 300, 24) };
            Button ok = new Button { Name = "OK", Text = "OK", Bounds = new Rectangle(5, 105, 145, 46) };
            ok.Click += OnOk;
            // Only Cancel carries a DialogResult. OK has none, so a failed login leaves the modal
            // box open.
            Button cancel = new Button { Name = "Cancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(160, 105, 145, 46) };
            Controls.AddRange(new Control[] { new Label { Text = "User name", Bounds = new Rectangle(5, 8, 105, 24) }, m_UserName,
                new Label { Text = "Password", Bounds = new Rectangle(5, 43, 105, 24) }, m_Password, m_Message, ok, cancel });
            // Enter presses OK and Escape presses Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(310, 156);
        }

        private void OnOk(object sender, EventArgs e)
        {
            if (m_Security.Login(m_UserName.Text, m_Password.Text))
            {
                // Setting DialogResult ends ShowDialog. Close also closes a box opened with Show.
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            // The typed name and password stay, so the user can correct them and press OK again.
            m_Message.Text = "Wrong user name or password";
        }
    }
}
