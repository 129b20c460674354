using System.ComponentModel;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;
using Peldevio.ApplicationFramework.Common.MultiLanguage;

namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// HMI Diagnostics (from Diagnostic, Back returns there), read only: the panel's own readings, the communication
    /// error and reconnect counts, and the panel's and the controller's firmware versions.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Diagnostics : Background
    {
        private Label m_Text1;
        private Label m_Text2;
        private Label m_Text3;
        private Label m_Text4;
        private Label m_Text5;
        private Label m_Text6;
        private Label m_Text7;
        private Label m_Text8;
        private Label m_Text9;
        private Label m_Text10;
        private Label m_Text11;
        private Label m_lblHmiVersion;
        private Label m_lblControllerVersion;
        private Label m_lblBack;
        private AnalogNumeric m_AnalogNumeric1;
        private AnalogNumeric m_AnalogNumeric2;
        private AnalogNumeric m_AnalogNumeric3;
        private AnalogNumeric m_AnalogNumeric4;
        private AnalogNumeric m_AnalogNumeric5;
        private AnalogNumeric m_AnalogNumeric6;
        private AnalogNumeric m_AnalogNumeric7;
        private AnalogNumeric m_AnalogNumeric8;

        public Diagnostics()
        {
            // The labels must exist before ApplyLanguageInternal sets their Text, so these two
            // calls cannot swap.
            InitializeComponent();
            this.ApplyLanguageInternal();
        }

        /// <summary>
        /// Rows are 40 pixels apart from y 136, with captions at x 40 and values at x 330. The
        /// tenth row, the controller version, lands at 136 + 9 × 40 = 496.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.m_Text1 = NewTitle("m_Text1");
            this.m_Text2 = NewText("m_Text2", 40, 136, 280);
            this.m_AnalogNumeric1 = NewNumber("m_AnalogNumeric1", 330, 136, 0, false);
            this.m_Text3 = NewText("m_Text3", 40, 176, 280);
            this.m_AnalogNumeric2 = NewNumber("m_AnalogNumeric2", 330, 176, 0, false);
            this.m_Text4 = NewText("m_Text4", 40, 216, 280);
            this.m_AnalogNumeric3 = NewNumber("m_AnalogNumeric3", 330, 216, 0, false);
            this.m_Text5 = NewText("m_Text5", 40, 256, 280);
            this.m_AnalogNumeric4 = NewNumber("m_AnalogNumeric4", 330, 256, 0, false);
            this.m_Text6 = NewText("m_Text6", 40, 296, 280);
            this.m_AnalogNumeric5 = NewNumber("m_AnalogNumeric5", 330, 296, 0, false);
            this.m_Text7 = NewText("m_Text7", 40, 336, 280);
            this.m_AnalogNumeric6 = NewNumber("m_AnalogNumeric6", 330, 336, 0, false);
            this.m_Text8 = NewText("m_Text8", 40, 376, 280);
            this.m_AnalogNumeric7 = NewNumber("m_AnalogNumeric7", 330, 376, 0, false);
            this.m_Text9 = NewText("m_Text9", 40, 416, 280);
            this.m_AnalogNumeric8 = NewNumber("m_AnalogNumeric8", 330, 416, 0, false);
            this.m_Text10 = NewText("m_Text10", 40, 456, 280);
            this.m_lblHmiVersion = NewText("m_lblHmiVersion", 330, 456, 140);
            this.m_Text11 = NewText("m_Text11", 40, 496, 280);
            this.m_lblControllerVersion = NewText("m_lblControllerVersion", 330, 496, 140);
            foreach (Label version in new[] { m_lblHmiVersion, m_lblControllerVersion })
            {
                version.FontSizePixels = 20;
                version.TextHorizontalAlignment = "Center";
            }
            this.m_lblBack = NewBack(() => Globals.Diagnostic);
            this.Name = "Diagnostics";
            this.ResumeLayout(false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            // Every key carries the Diagnostics prefix, and the second argument is the English
            // text given with it.
            MultiLanguageResourceManager resources = new MultiLanguageResourceManager(typeof(Diagnostics));
            m_Text1.Text = resources.GetText("Diagnostics.Text1.Text", "HMI Diagnostics");
            m_Text2.Text = resources.GetText("Diagnostics.Text2.Text", "CPU load (%)");
            m_Text3.Text = resources.GetText("Diagnostics.Text3.Text", "Internal temperature");
            m_Text4.Text = resources.GetText("Diagnostics.Text4.Text", "RAM used (%)");
            m_Text5.Text = resources.GetText("Diagnostics.Text5.Text", "Storage used (%)");
            m_Text6.Text = resources.GetText("Diagnostics.Text6.Text", "Backlight brightness");
            m_Text7.Text = resources.GetText("Diagnostics.Text7.Text", "Communication errors");
            m_Text8.Text = resources.GetText("Diagnostics.Text8.Text", "Communication error count");
            m_Text9.Text = resources.GetText("Diagnostics.Text9.Text", "Reconnect count");
            m_Text10.Text = resources.GetText("Diagnostics.Text10.Text", "HMI firmware version");
            m_Text11.Text = resources.GetText("Diagnostics.Text11.Text", "Controller firmware version");
            m_lblBack.Text = resources.GetText("Diagnostics.lblBack.Text", "Back");
            this.ApplyResourcesOnForm();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            // The constructor already ran ApplyLanguageInternal once, and this repeats it so the
            // captions follow a language change.
            ApplyLanguageInternal();
            base.ApplyLanguage();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
            base.ConnectDataBindings();
            // None of these bindings passes an update mode, unlike the entered values on
            // Discharge, so this screen only shows readings.
            Bind(m_AnalogNumeric1, "Value", "SystemTagCPULoad", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric2, "Value", "SystemTagInternalTemperature", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric3, "Value", "SystemTagUsedRAMPercent", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric4, "Value", "SystemTagUsedStoragePercent", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric5, "Value", "SystemTagBacklightBrightnessLevel", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric6, "Value", "SystemTagCommunicationErrors", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric7, "Value", "ComErrorCounter", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric8, "Value", "ComReconnectCounter", VariantValueConverterCF.Default);
            // The two version labels stay out of the font-size loop below, so they keep the 20
            // pixels set in InitializeComponent.
            Bind(m_lblHmiVersion, "Value", "AccuFrac_HMI_Firmware_Version", VariantValueConverterCF.Default);
            Bind(m_lblControllerVersion, "Value", "Diags_ControllerFirmwareVersion", VariantValueConverterCF.Default);
            // The title and Back are not bound, so FontResizeModule fits DiagnosticsFontSize to
            // these ten captions only. The caption that needs the smallest size sets it for all
            // ten.
            foreach (Label caption in new[] { m_Text2, m_Text3, m_Text4, m_Text5, m_Text6, m_Text7, m_Text8, m_Text9, m_Text10, m_Text11 })
                Bind(caption, "FontSizePixels", "DiagnosticsFontSize", RawConverterCF.Default);
        }
    }
}
