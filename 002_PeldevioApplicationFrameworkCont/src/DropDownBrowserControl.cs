/*
 * A WinForms drop-down panel with a link label on top, a description label and a tree view filling
 * the rest, whose protected members and virtual Value and SelectionDone are there for subclasses.
 * The explicit ISelection members forward to those virtual ones, so overrides also reach callers
 * using the interface. Subclasses call FireSelectionDone to notify handlers added through either
 * event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls
{
	public class DropDownBrowserControl : UserControl, ISelection
	{
		private string m_strDefaultDescription;

		private Control m_relatedControl;
		protected EventHandler m_SelectionDone;
		private IContainer components;

		private System.Windows.Forms.Label m_Description;
		private Panel panelDescription;
		private Panel panelMain;
		private Panel panelSearch;
		protected TreeView m_TreeView;
		protected LinkLabel m_LinkLabel;

		public DropDownBrowserControl()
		{
			InitializeComponent();

            m_strDefaultDescription = string.Empty;

            SetControlText();
		}
        /// <summary>
        /// Sets the UI text.
        /// </summary>
        private void SetControlText()
        {
            m_LinkLabel.Text = TextsIde.DropDownBrowserAdd;
            m_Description.Text = TextsIde.DropDownBrowserDescription;
        }

        protected string DefaultDescription
        {
            get
            {
                return m_strDefaultDescription;
            }
            set
            {
                m_strDefaultDescription = value ;
            }
        }

        /// <summary>
        /// Handlers are kept in the protected m_SelectionDone field, which FireSelectionDone
        /// invokes; the ISelection event adds to this same delegate.
        /// </summary>
        protected virtual event EventHandler SelectionDone 
		{
			add
			{
				m_SelectionDone += value;
			}
			remove
			{
				m_SelectionDone -= value;
			}
		}

		/// <summary>
		/// The base value is always empty and writes are discarded, so only an override can hold a
		/// selection.
		/// </summary>
		public virtual string Value 
			
		{
			get
			{
			
				return String.Empty;
			}
			set
			{
			}
		}
		public string Description 
		{
			get
			{
				return this.m_Description.Text;
			}
			set
			{
				this.m_Description.Text = value;

                // DefaultDescription starts as "", so by default only empty text keeps the window
                // colour; any other text, e.g. "Item A", turns both label and panel light yellow.
                if (m_Description.Text == string.Empty ||
                    m_Description.Text == DefaultDescription)
                {
                    m_Description.BackColor = SystemColors.Window;
                    panelDescription.BackColor = m_Description.BackColor;
                }
                else
                {
                    m_Description.BackColor = Color.LightYellow;
                    panelDescription.BackColor = m_Description.BackColor;
                }
			}
		}

		protected Control RelatedControl
		{
			get
			{
				return m_relatedControl;
			}
            set
            {
                m_relatedControl = value;
            }
		}

		public bool IsControlRelated(Control control)
		{
			if (m_relatedControl != null)
			{
				// Contains also matches nested children, so a control anywhere inside the related
				// control counts; with no related control set, the result is false.
				if (control == m_relatedControl || m_relatedControl.Contains(control))
					return true;
			}

			return false;
		}

        protected virtual void FireSelectionDone()
        {
            // The delegate is null when no handler has been added, hence the check.
            if (m_SelectionDone != null) 
                m_SelectionDone(this, EventArgs.Empty);
        }

		/// <summary>
		/// Draws only a 1-pixel top and bottom line along the clip rectangle; the left and right
		/// widths are 0.
		/// </summary>
		private void paintPanel(object sender, PaintEventArgs e)
		{
			// Paint a border around the panel.
			ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, Color.LightSlateGray, 0,
				ButtonBorderStyle.None, Color.LightSlateGray, 1, ButtonBorderStyle.Solid,
				Color.LightSlateGray, 0, ButtonBorderStyle.None, Color.LightSlateGray, 1,
				ButtonBorderStyle.Solid);

		}

		string ISelection.Value
		{
			get
			{	
				return Value;
			}
			set
			{
				Value = value;
			}
		}

		event EventHandler ISelection.SelectionDone
		{
			add
			{	
				SelectionDone += value;
			}
			remove
			{	
				SelectionDone -= value;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{	
            this.panelSearch = new System.Windows.Forms.Panel();
            this.panelDescription = new System.Windows.Forms.Panel();
            this.m_Description = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.m_TreeView = new System.Windows.Forms.TreeView();
            this.m_LinkLabel = new System.Windows.Forms.LinkLabel();
            this.panelSearch.SuspendLayout();
            this.panelDescription.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = System.Drawing.SystemColors.Window;
            this.panelSearch.Controls.Add(this.m_LinkLabel);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(0, 0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(229, 56);
            this.panelSearch.TabIndex = 27;
            this.panelSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.paintPanel);
            this.panelSearch.Resize += new System.EventHandler(this.OnResize);
            // 
            // panelDescription
            // 
            this.panelDescription.BackColor = System.Drawing.SystemColors.Window;
            this.panelDescription.Controls.Add(this.m_Description);
            this.panelDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDescription.Location = new System.Drawing.Point(0, 30);
            this.panelDescription.Name = "panelDescription";
            this.panelDescription.Size = new System.Drawing.Size(229, 26);
            this.panelDescription.TabIndex = 27;
            // 
            // m_Description
            // 
            this.m_Description.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_Description.Location = new System.Drawing.Point(15, 15);
            this.m_Description.Name = "m_Description";
            this.m_Description.Size = new System.Drawing.Size(198, 48);
            this.m_Description.TabIndex = 0;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.m_TreeView);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(229, 219);
            this.panelMain.TabIndex = 12;
            // 
            // m_TreeView
            // 
            this.m_TreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_TreeView.HideSelection = false;
            this.m_TreeView.HotTracking = true;
            this.m_TreeView.Location = new System.Drawing.Point(0, 0);
            this.m_TreeView.Name = "m_TreeView";
            this.m_TreeView.Size = new System.Drawing.Size(229, 219);
            this.m_TreeView.TabIndex = 1;
            // 
            // m_LinkLabel
            // 
            this.m_LinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_LinkLabel.BackColor = System.Drawing.SystemColors.Window;
            this.m_LinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.m_LinkLabel.LinkColor = System.Drawing.Color.SlateBlue;
            this.m_LinkLabel.Location = new System.Drawing.Point(13, 14);
            this.m_LinkLabel.Name = "m_LinkLabel";
            this.m_LinkLabel.Size = new System.Drawing.Size(212, 13);
            this.m_LinkLabel.TabIndex = 13;
            this.m_LinkLabel.TabStop = true;
            this.m_LinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.m_LinkLabel.ActiveLinkColor = System.Drawing.Color.MediumSlateBlue;
            this.m_LinkLabel.VisitedLinkColor = System.Drawing.Color.DarkSlateBlue;
            // 
            // DropDownBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelSearch);
            this.Controls.Add(this.panelDescription);
            this.Name = "DropDownBrowserControl";
            this.Size = new System.Drawing.Size(229, 219);
            this.Resize += new System.EventHandler(this.OnResize);
            this.panelSearch.ResumeLayout(false);
            this.panelDescription.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
		}
		#endregion

		private void OnResize( object sender, EventArgs e )
		{
			// Repaints the whole search panel so the border, drawn along the clip rectangle, lands
			// on its full edges after a resize.
			panelSearch.Invalidate();
		}
    }
}
