using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>A check box (a real WinForms control on the screen); its Checked state is bound to a data item.</summary>
    public class CheckBox : System.Windows.Forms.CheckBox, ISupportInitialize
    {
        private string m_FontFamily = "Arial";
        private int m_FontSizePixels = 12;

        public bool EnabledDynamicsValue
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        public bool VisibleDynamicsValue
        {
            get { return Visible; }
            set { Visible = value; }
        }

        public string FontFamily
        {
            get { return m_FontFamily; }
            // Fonts built here are never bold.
            set { m_FontFamily = value; Font = FontObject.CreateFont(m_FontFamily, m_FontSizePixels, false); }
        }

        public int FontSizePixels
        {
            get { return m_FontSizePixels; }
            set { m_FontSizePixels = value; Font = FontObject.CreateFont(m_FontFamily, m_FontSizePixels, false); }
        }

        public void BeginInit()
        {
            // ResumeLayout(false) in EndInit resumes layout without laying out at once.
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout(false);
        }
    }
}
