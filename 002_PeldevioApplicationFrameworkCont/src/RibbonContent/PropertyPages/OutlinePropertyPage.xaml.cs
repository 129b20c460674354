/*
 * Edits the outline color and thickness of the object shown on a property page. Show reads the
 * default stroke info into a selected brush and a thickness value. It then builds a Windows Forms
 * drop-down color picker inside a panel hosted in the page, paints the preview border with the
 * brush, and only then attaches change handlers. Color or thickness changes set a dirty flag.
 * Apply writes the values back only when that flag is set, then either applies the stroke through
 * the appearance adapter or commits it as the default with an undo text, depending on whether the
 * shown object is the primary selection.
 */
using Peldevio.ApplicationFramework.Common.Converters;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.NumericUpDown;
using Peldevio.ApplicationFramework.Controls.PropertySheet;
using Peldevio.ApplicationFramework.Resources.Texts;
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent.PropertyPages
{
    /// <summary>
    /// Interaction logic for OutlinePropertyPage.xaml
    /// </summary>
    public partial class OutlinePropertyPage : AppearancePropertyPage
    {
        /// <summary>
        /// Set by either change handler and cleared in InitializeProperty; while it is false, Apply
        /// does nothing beyond the base call.
        /// </summary>
        private bool m_IsDirty;

        private DevComponents.DotNetBar.ItemPanel m_ItemPanel;

        private PeldevioDropDownColorPicker m_OutlineColorPicker;

        /// <summary>
        /// The picker's System.Drawing color after conversion to a WPF color.
        /// </summary>
        private System.Windows.Media.Color m_SelectedColor;

        /// <summary>
        /// Taken from the stroke info and shared by the preview border, the color handler and
        /// Apply. It is null when the stroke's brush is not a SolidColorBrush, and in that case the
        /// picker is disabled.
        /// </summary>
        private System.Windows.Media.SolidColorBrush m_SelectedBrush;

        /// <summary>
        /// Initializes a new instance of the OutlinePropertyPage class.
        /// </summary>
        public OutlinePropertyPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the property page with required values.
        /// </summary>
        /// <param name="propertyObject">Selected object in the ribbon.</param>
        public override void Show(object propertyObject)
        {
            base.Show(propertyObject);

            // Order matters: InitializeProperty fills m_SelectedBrush, which
            // ConfigureColorPickerButton and OnPreviewOutlineChange then read.
            this.InitializeProperty();
            this.InitializeColorPicker();
            this.OnPreviewOutlineChange();
            // Handlers are attached last, so setting the spinner value and the picker color during
            // setup does not mark the page dirty.
            this.WireEventHandlers();
        }

        /// <summary>
        /// Initializes the property page with required values.
        /// </summary>
        private void InitializeProperty()
        {
            this.m_IsDirty = false;

            Interfaces.IStrokeInfo strokeInfo = this.DefaultStrokeInfo;

            // With no stroke info, m_SelectedBrush is left unchanged, so on a first show the
            // picker ends up disabled.
            if (strokeInfo == null)
            {
                return;
            }

            this.m_SelectedBrush = strokeInfo.Brush as SolidColorBrush;
            int outlineThickness;

            // The thickness is parsed from its text. Text such as "2" parses and fills the
            // spinner. Text such as "1.5" fails, which disables the spinner so Apply leaves that
            // thickness untouched.
            if (Int32.TryParse(strokeInfo.Thickness.ToString(), out outlineThickness))
            {
                this.m_NumericUpDownThickness.Value = outlineThickness;
                return;
            }

            this.m_NumericUpDownThickness.IsEnabled = false;
        }

        /// <summary>
        /// Initializes the various controls in the property page.
        /// </summary>
        private void InitializeColorPicker()
        {
            this.ConfigureColorPickerButton();
            this.ConfigureItemPanel();

            this.m_NumericUpDownThickness.ToolTip = TextsIde.SelectOutlineThicknessTooltip;
            (this.m_OutlineColorPicker).Image = Properties.Resources.hwi.ToBitmap();
            (this.m_OutlineColorPicker).ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            (this.m_OutlineColorPicker).AutoExpandOnClick = true;
            (this.m_OutlineColorPicker).Tooltip = TextsIde.SelectOutlineColorTooltip;
            (this.m_OutlineColorPicker).Text = TextsIde.OutlineColorText;
        }

        /// <summary>
        /// Configures the outline color picker control.
        /// </summary>
        private void ConfigureColorPickerButton()
        {
            this.m_OutlineColorPicker = new PeldevioDropDownColorPicker();
            this.m_OutlineColorPicker.HasNoFillButton = false;
            this.m_OutlineColorPicker.SelectedColorImageRectangle = new System.Drawing.Rectangle(1, 1, 11, 11);

            // Without a solid brush there is no color to convert or recolor, so the picker is
            // disabled.
            if (this.m_SelectedBrush != null)
            {
                this.m_OutlineColorPicker.SelectedColor = ColorConverterFX.ConvertFromFXColor(this.m_SelectedBrush.Color);
            }
            else
            {
                (this.m_OutlineColorPicker).Enabled = false;
            }
        }

        /// <summary>
        /// Configures the item panel used in the color pickcer button.
        /// </summary>
        private void ConfigureItemPanel()
        {
            this.m_ItemPanel = new DevComponents.DotNetBar.ItemPanel()
            {
                LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAE91C905A97"
            };

            this.m_ItemPanel.Items.Add(this.m_OutlineColorPicker);
            // The picker must already exist when it is added here, which is why
            // ConfigureColorPickerButton runs before ConfigureItemPanel.
            this.m_ColorPickersWFHost.Child = this.m_ItemPanel;
        }

        /// <summary>
        /// Apply the properties.
        /// </summary>
        public override void Apply()
        {
            base.Apply();

            if (!this.m_IsDirty)
            {
                return;
            }

            Interfaces.IStrokeInfo strokeInfo = this.DefaultStrokeInfo;

            if (strokeInfo == null)
            {
                return;
            }

            // A disabled spinner means the stored thickness was not a whole number, so that
            // thickness is kept.
            if (this.m_NumericUpDownThickness.IsEnabled)
            {
                strokeInfo.Thickness = this.m_NumericUpDownThickness.Value;
            }
            // The brush is written even when only the thickness changed. It is the instance read
            // in InitializeProperty, possibly recolored by the handler.
            strokeInfo.Brush = this.m_SelectedBrush;

            // Any object other than the primary selection gets the stroke through the adapter
            // under "Appearance.Outline". The primary selection instead becomes the facade's
            // default stroke and is committed as one undoable step.
            if (CommandFacade.Instance.PrimarySelection != this.PropertyObject)
            {
                AppearanceAdapter.ApplyStrokeInfo(
                    "Appearance.Outline",
                    strokeInfo);

                return;
            }

            AppearanceCommandFacade.Instance.DefaultStrokeInfo = strokeInfo;
            AppearanceCommandFacade.Instance.CommitAppearance(TextsIde.OutlineColorUndoText);
        }

        /// <summary>
        /// Changes the preview outline color on selecting color from color picker.
        /// </summary>
        private void DropDownOutlineColorSelectedColorChanged(object sender, EventArgs e)
        {
            this.m_IsDirty = true;

            this.m_SelectedColor = ColorConverterFX.ConvertToFXColor(this.m_OutlineColorPicker.SelectedColor);
            // Recolors the shared brush in place rather than creating a new brush, so the preview
            // border and Apply keep using the same instance.
            this.m_SelectedBrush.Color = this.m_SelectedColor;
            this.OnPreviewOutlineChange();
        }

        /// <summary>
        /// Marks the page as changed when the thickness of the outline is changed.
        /// </summary>
        private void NumericUpDownThicknessValueChanged(object sender, RoutedEventArgs e)
        {
            this.m_IsDirty = true;
        }

        /// <summary>
        /// Shows the corresponding preview outline color.
        /// </summary>
        private void OnPreviewOutlineChange()
        {
            this.m_OutlinePreview.BorderBrush = this.m_SelectedBrush;
        }

        private void WireEventHandlers()
        {
            this.m_OutlineColorPicker.SelectedColorChanged += new System.EventHandler(this.DropDownOutlineColorSelectedColorChanged);
            this.m_NumericUpDownThickness.ValueChanged += new System.Windows.RoutedEventHandler(this.NumericUpDownThicknessValueChanged);
        }

        /// <summary>
        /// Frees all resources.
        /// </summary>
        /// <param name="disposing">Is the stack unwinding.</param>
        protected override void Dispose(bool disposing)
        {
            // The host, panel and picker are released only on an explicit dispose, before the base
            // class cleans up.
            if (disposing)
            {
                if (this.m_ColorPickersWFHost != null)
                {
                    this.m_ColorPickersWFHost.Dispose();
                }

                if (this.m_ItemPanel != null)
                {
                    this.m_ItemPanel.Dispose();
                }

                if (this.m_OutlineColorPicker != null)
                {
                    this.m_OutlineColorPicker.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
