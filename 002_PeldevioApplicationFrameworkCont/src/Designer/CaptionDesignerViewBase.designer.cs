namespace Peldevio.ApplicationFramework.Controls.Designer
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Core.Api;
    using Core.Api.Service;
    using Common.Graphics;
    using Interfaces;
    using Common.Utilities;

    /// <summary>
    /// Caption designer view base class
    /// </summary>
    public class CaptionDesignerViewBase : DesignerViewBase
    {
        private IContainer components;
        private PeldevioApplicationCaption peldevioApplicationCaption;

        /// <summary>
        /// Initializes a new instance of the <see cref="CaptionDesignerViewBase"/> class.
        /// </summary>
        public CaptionDesignerViewBase()
        {
            this.InitializeComponent();
            this.peldevioApplicationCaption.ShowLogo(false);
        }

        /// <summary>
        /// Raises the Load event.
        /// </summary>
        /// <param name="e">Information about the event.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.InitializeDesignerViewControlLayout();
        }

        /// <summary>
        /// Initializes the control layout.
        /// </summary>
        protected virtual void InitializeDesignerViewControlLayout()
        {
        }

        /// <summary>
        /// Gets or sets the designer caption.
        /// </summary>
        /// <value>The designer caption.</value>
        public string DesignerMainCaption
        {
            get
            {
                return this.peldevioApplicationCaption.Text;
            }

            set
            {
                this.peldevioApplicationCaption.Text = value;
            }
        }

        /// <summary>
        /// Handles the Click event of the PeldevioApplicationCaption control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void PeldevioApplicationCaption_Click(object sender, EventArgs e)
        {
            if (this.DesignerBase == null)
                return;

            // Select the root component instead.
            if (this.DesignerHost == null)
                return;
            DesignerBaseExtensions.SelectObject(this.DesignerBase, this.DesignerHost.RootComponent);
            this.peldevioApplicationCaption.Focus();
        }

        /// <summary>
        /// Gets or sets the designer caption image.
        /// </summary>
        public Image DesignerCaptionImage
        {
            get { return this.peldevioApplicationCaption.Image; }
            set { this.peldevioApplicationCaption.Image = value; }
        }

        /// <summary>
        /// Function to initialize the views.
        /// This is called by DesignerHost when IDesignerService is loaded.
        /// </summary>
        protected override void InitializeView()
        {
            base.InitializeView();

            if (this.DesignerHost != null)
            {
                this.DesignerMainCaption = this.FunctionDisplayName;

                if (this.DesignerAllowMultipleInstances)
                {
                    this.peldevioApplicationCaption.Text2 = this.DesignerHost.RootComponent.Site.Name;
                }

                INotifyPropertyChanged notifys = this.DesignerHost.RootComponent as INotifyPropertyChanged;
                if (notifys != null)
                {
                    notifys.PropertyChanged += this.OnDesignerComponent_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Gets the function display name.
        /// </summary>
        /// <value>The function display name.</value>
        private string FunctionDisplayName
        {
            get
            {
                return DesignerMetadata.GetFunctionDisplayNameFromType(this.DesignerHost.RootComponent.GetType());
            }
        }

        /// <summary>
        /// Gets a value indicating whether the designer allows multiple instances.
        /// </summary>
        /// <value>True only when the designer metadata of this type allows multiple instances.</value>
        private bool DesignerAllowMultipleInstances
        {
            get
            {
                var designerInfo = ServiceContainerCF.GetService<ITypeListService>().GetDesignerInfo(this.DesignerHost.RootComponent.GetType());
                if (designerInfo != null)
                {
                    if (designerInfo.Metadata.AllowMultiple)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Occurs when the designer component property changes, i.e. a user or application has updated a property.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void OnDesignerComponent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Site")
            {
                if (this.DesignerAllowMultipleInstances)
                {
                    this.peldevioApplicationCaption.Text2 = this.DesignerHost.RootComponent.Site.Name;
                }
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.VisibleChanged" /> event.
        /// </summary>
        /// <param name="e">An <see cref="System.EventArgs" /> that contains the event data.</param>
        protected override void OnVisibleChanged(EventArgs e)
        {
            this.UpdateCaptionImage();
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// Updates the caption image.
        /// </summary>
        protected void UpdateCaptionImage()
        {
            if (this.DesignMode == false)
            {
                if (this.DesignerBitmap != null)
                {
                    BitmapHelper bitmapHelper = new Peldevio.ApplicationFramework.Common.Graphics.BitmapHelper();
                    this.DesignerCaptionImage = bitmapHelper.ConvertBitmapSourceToBitmap(this.DesignerBitmap);
                }
                else
                {
                    var designerTypeImageExtractor = new DesignerTypeImageExtractor();
                    this.DesignerCaptionImage = designerTypeImageExtractor.GetBitmap(this.DesignerHost.RootComponent.GetType());
                }
            }
        }

        /// <summary>
        /// Handles the MouseDown event of the peldevioApplicationCaption control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void peldevioApplicationCaption_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (this.ContextMenuStrip != null)
                {
                    this.ContextMenuStrip.Show(this, e.Location);
                }
            }
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.UserControl"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.DesignerHost != null)
                {
                    INotifyPropertyChanged notifys = this.DesignerHost.RootComponent as INotifyPropertyChanged;
                    if (notifys != null)
                    {
                        notifys.PropertyChanged -= this.OnDesignerComponent_PropertyChanged;
                    }
                }

                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the designer to dirty
        /// </summary>
        protected void SetDirty()
        {
            Core.Component.Api.Design.IPeldevioDesignerHost designerHost = this.DesignerHost as Core.Component.Api.Design.IPeldevioDesignerHost;
            if (designerHost != null)
            {
                designerHost.SetDirty();
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.peldevioApplicationCaption = new Peldevio.ApplicationFramework.Controls.Designer.PeldevioApplicationCaption();
            this.SuspendLayout();
            // 
            // peldevioApplicationCaption
            // 
            this.peldevioApplicationCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.peldevioApplicationCaption.Location = new System.Drawing.Point(0, 0);
            this.peldevioApplicationCaption.Name = "peldevioApplicationCaption";
            this.peldevioApplicationCaption.Size = new System.Drawing.Size(190, 81);
            this.peldevioApplicationCaption.TabIndex = 25;
            this.peldevioApplicationCaption.TabStop = false;
            this.peldevioApplicationCaption.Text = "Peldevio Application Caption";
            this.peldevioApplicationCaption.Text2 = "";
            this.peldevioApplicationCaption.BackColor = System.Drawing.Color.White;
            this.peldevioApplicationCaption.BackColor2 = System.Drawing.Color.White;
            this.peldevioApplicationCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.peldevioApplicationCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular);
            this.peldevioApplicationCaption.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular);
            this.peldevioApplicationCaption.Click += new System.EventHandler(this.PeldevioApplicationCaption_Click);
            this.peldevioApplicationCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.peldevioApplicationCaption_MouseDown);
            // 
            // CaptionDesignerViewBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.peldevioApplicationCaption);
            this.Name = "ServiceTransactionListControl";
            this.Size = new System.Drawing.Size(190, 134);
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(66, 100);
            this.ResumeLayout(false);
        }
    }
}
