/*
 * Hosts an editor control in a fixed dialog. AddDynamicsEditor places the control in the upper
 * panel, copies its non-empty Text to the caption, and sizes the client area to the control plus
 * the OK/Cancel button panel. Both buttons close the form, and the DialogResult each one sets in
 * InitializeComponent tells the caller which was pressed. The window moves to the stored start
 * point when it loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Layout;

namespace Peldevio.ApplicationFramework.Controls.Dynamics
{
    /// <summary>
    /// This class is the base Windows form used to host a dynamics editor
    /// </summary>
    public class DynamicsForm : Office2007Form
    {
        private Size m_dynamicsEditorSize;
        private Control m_ContainedControl;

        private IContainer components;
        private PanelEx panel1;
        private ButtonX btn_Cancel;
        private ButtonX btn_OK;
        private PanelEx m_PanelEx1;

        /// <summary>
        /// The point is applied only in OnLoad. With the parameterless constructor it keeps its
        /// default of (0,0).
        /// </summary>
        public DynamicsForm(Point startPosition)
            : this()
        {
            m_StartPosition = startPosition;
        }

        public DynamicsForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            Location = m_StartPosition;
            base.OnLoad(e);
        }

        /// <summary>
        /// Retrieves the contained Control object.
        /// </summary>
        public Control ContainedControl
        {
            get
            {
                return m_ContainedControl;
            }
        }

        /// <summary>
        /// The desired size for the content
        /// </summary>
        public Size DynamicsEditorSize
        {
            get { return m_dynamicsEditorSize; }
            set 
            { 
                m_dynamicsEditorSize = value;
                // Adds panel1's height so the editor keeps its full requested area above the
                // buttons. For example, a 300x200 editor with a 40-pixel panel gives a 300x240
                // client area.
                ClientSize = new Size(m_dynamicsEditorSize.Width, m_dynamicsEditorSize.Height + panel1.Height); 
            }
        }

        /// <summary>
        /// Hidden as protected so that code holding a DynamicsForm reference sizes the window
        /// through DynamicsEditorSize.
        /// </summary>
        protected new Size Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        private readonly Point m_StartPosition;

        public void AddDynamicsEditor(Control containedControl)
        {
            m_ContainedControl = containedControl;
            // Layout is suspended so the caption, size and child changes are laid out once, at
            // ResumeLayout.
            SuspendLayout();
            if (!string.IsNullOrEmpty(containedControl.Text))
            {
                Text = containedControl.Text;
            }

            // Setting the property rather than the field also resizes the form. containedControl
            // must not be null, because its Text is read above.
            DynamicsEditorSize = containedControl.Size;

            m_PanelEx1.Controls.Add(containedControl);

            ResumeLayout();
        }

        /// <summary>
        /// Handle the OK button Click event
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The form's DialogResult comes from this button's DialogResult, which also lets Esc
            // map to Cancel through CancelButton.
            Close();
        }

        /// <summary>
        /// Handle the Cancel button Click event
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Dispose this.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynamicsForm));
            btn_OK = new DevComponents.DotNetBar.ButtonX();
            btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            panel1 = new DevComponents.DotNetBar.PanelEx();
            m_PanelEx1 = new DevComponents.DotNetBar.PanelEx();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // btn_OK
            // 
            btn_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(btn_OK, "btn_OK");
            btn_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btn_OK.Name = "btn_OK";
            btn_OK.Click += btn_OK_Click;
            // 
            // btn_Cancel
            // 
            btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(btn_Cancel, "btn_Cancel");
            btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Click += btn_Cancel_Click;
            // 
            // panel1
            // 
            panel1.CanvasColor = System.Drawing.SystemColors.Control;
            panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panel1.Controls.Add(btn_OK);
            panel1.Controls.Add(btn_Cancel);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            panel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panel1.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            panel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            panel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel1.Style.GradientAngle = 90;
            // 
            // m_PanelEx1
            // 
            m_PanelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            m_PanelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            resources.ApplyResources(m_PanelEx1, "m_PanelEx1");
            m_PanelEx1.Name = "m_PanelEx1";
            m_PanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            m_PanelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            m_PanelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            m_PanelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            m_PanelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            m_PanelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            m_PanelEx1.Style.GradientAngle = 90;
            // 
            // DynamicsForm
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(m_PanelEx1);
            ShowIcon = false;
            Name = "DynamicsForm";
            MinimizeBox = false;
            MaximizeBox = false;
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            AutoScaleMode = AutoScaleMode.Font;
            ShowInTaskbar = false;
            CancelButton = btn_Cancel;
            Controls.Add(panel1);
        }

        #endregion
    }
}
