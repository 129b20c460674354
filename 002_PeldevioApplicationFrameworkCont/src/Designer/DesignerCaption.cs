/*
 * A caption control that, unlike its base, shows the logo from construction and owns a component
 * container it disposes with itself; painting is left entirely to the base.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
    public class DesignerCaption : PeldevioApplicationCaption
    {
        private IContainer components;

        public DesignerCaption()
        {
            this.InitializeComponent();
            this.ShowLogo(true);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Releases the container created in InitializeComponent before the base control
                // disposes.
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        
        #endregion
    }
}
