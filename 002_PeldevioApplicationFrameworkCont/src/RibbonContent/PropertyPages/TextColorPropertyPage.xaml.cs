using Peldevio.ApplicationFramework.Common.Converters;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.PropertySheet;
using Peldevio.ApplicationFramework.Resources.Texts;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent.PropertyPages
{
    /// <summary>
    /// Interaction logic for TextColorPropertyPage.xaml
    /// </summary>
    public partial class TextColorPropertyPage : PropertyPage
    {
        private PeldevioDropDownColorPicker m_TextColorPicker;

        private DevComponents.DotNetBar.ItemPanel m_ItemPanel;

        /// <summary>
        /// Initializes a new instance of the TextColorPropertyPage class.
        /// </summary>
        public TextColorPropertyPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The method initializes the controls with the text color values.
        /// </summary>
        /// <param name="propertyObject">text color property of a ribbon button.</param>
        public override void Show(object propertyObject)
        {
            base.Show(propertyObject);
            InitializeColorPicker();
        }

        /// <summary>
        /// Applys the changed values.
        /// </summary>
        public override void Apply()
        {
            base.Apply();
            ApplyChanges();
        }


        /// <summary>
        /// Applys the selected color to the foreground of the ribbon button style.
        /// </summary>
        private void ApplyChanges()
        {
            // The picker works in System.Drawing colours, so the choice is converted back to a WPF
            // colour and wrapped in a new brush each time Apply runs.
            TextBlockCenter.Foreground = new System.Windows.Media.SolidColorBrush(ColorConverterFX.ConvertToFXColor(m_TextColorPicker.SelectedColor));
        }

        /// <summary>
        /// Gets RibbonButton Control.
        /// </summary>
        private RibbonButtonStyle TextBlockCenter
        {
            get
            {
                // Null when the page is shown for an object that is not a RibbonButtonStyle.
                return this.PropertyObject as RibbonButtonStyle;
            }
        }

        /// <summary>
        /// Initialize the color picker button.
        /// </summary>
        private void InitializeColorPicker()
        {
            System.Windows.Media.SolidColorBrush selectedBrush = null;

            // A fresh picker and panel are built on every Show, replacing the ones kept in the
            // fields.
            this.m_TextColorPicker = new PeldevioDropDownColorPicker();
            this.m_TextColorPicker.AutoExpandOnClick = true;

            // Without a RibbonButtonStyle the picker keeps its own default colour and Apply still
            // writes to a null style.
            if (this.TextBlockCenter != null)
            {
                selectedBrush = this.TextBlockCenter.Foreground as SolidColorBrush;
                // Only a SolidColorBrush foreground yields a colour; any other brush type makes
                // selectedBrush null here.
                if (selectedBrush != null)
                {
                    this.m_TextColorPicker.SelectedColor = ColorConverterFX.ConvertFromFXColor(selectedBrush.Color);
                }
            }

            this.m_TextColorPicker.HasNoFillButton = false;
            this.m_TextColorPicker.SelectedColorImageRectangle = new System.Drawing.Rectangle(1, 1, 11, 11);

            // Must run after the picker is created, because the panel adds this picker instance
            // and becomes the hosted child.
            ConfigureItemPanel();

            (this.m_TextColorPicker).Image = Properties.Resources.hwi.ToBitmap();
            (this.m_TextColorPicker).Text = TextsIde.TextColorText;
            (this.m_TextColorPicker).ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            (this.m_TextColorPicker).Tooltip = TextsIde.SelectTextColorTooltip;
        }

        /// <summary>
        /// Configures the item panel used in the drop down color picker button.
        /// </summary>
        private void ConfigureItemPanel()
        {
            this.m_ItemPanel = new DevComponents.DotNetBar.ItemPanel()
            {
                AutoSize = true,
                LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAE91C905A97"
            };

            this.m_ItemPanel.Items.Add(this.m_TextColorPicker);
            this.m_ColorPickersWPFHost.Child = this.m_ItemPanel;
        }

        /// <summary>
        /// Frees all resources.
        /// </summary>
        /// <param name="disposing">Is the stack unwinding.</param>
        protected override void Dispose(bool disposing)
        {
            // The host is disposed before the panel it hosts and the picker the panel holds; each
            // is null-checked because Show may never have run.
            if (disposing)
            {
                if (this.m_ColorPickersWPFHost != null)
                {
                    this.m_ColorPickersWPFHost.Dispose();
                }

                if (this.m_ItemPanel != null)
                {
                    this.m_ItemPanel.Dispose();
                }

                if (this.m_TextColorPicker != null)
                {
                    this.m_TextColorPicker.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
