using System.ComponentModel;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;
using Peldevio.ApplicationFramework.Common.MultiLanguage;

namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// PID control of the chemical that Chemical_Calibration put in PIDChem_ChemIndex (Back returns there): the gains Kp,
    /// Ki and Kd that the operator enters, as on Tub_PID; the high and low limits under a "Flow Limits" or "RPM Limits"
    /// heading with the LPM, GPM or RPM unit by the chemical's type; the live setpoint, feedback and output.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Chemical_PID : Background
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
        /// <summary>
        /// The three unit captions share one box at x 330, y 296. Only their visibility bindings
        /// decide which one shows; any two visible at once would overlap.
        /// </summary>
        private Label m_lblLPM;
        private Label m_lblGPM;
        private Label m_lblRPM;
        private Label m_lblBack;
        private AnalogNumeric m_AnalogNumeric1;
        private AnalogNumeric m_AnalogNumeric2;
        private AnalogNumeric m_AnalogNumeric3;
        private AnalogNumeric m_AnalogNumeric4;
        private AnalogNumeric m_AnalogNumeric5;
        private AnalogNumeric m_AnalogNumeric6;
        private AnalogNumeric m_AnalogNumeric7;
        private AnalogNumeric m_AnalogNumeric8;
        private AnalogNumeric m_AnalogNumeric9;

        public Chemical_PID()
        {
            InitializeComponent();
            // Must run before ApplyLanguageInternal, which sets Text on the labels created here.
            this.ApplyLanguageInternal();
        }

        /// <summary>
        /// Rows sit 40 px apart from y 136. Only the three gains are entry fields, with 4 decimals
        /// and no limits, so any value is accepted.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.m_Text1 = NewTitle("m_Text1");
            this.m_Text2 = NewText("m_Text2", 40, 136, 280);
            this.m_AnalogNumeric1 = NewNumber("m_AnalogNumeric1", 330, 136, 0, false);
            this.m_Text3 = NewText("m_Text3", 40, 176, 280);
            this.m_AnalogNumeric2 = NewNumber("m_AnalogNumeric2", 330, 176, 4, true);
            this.m_Text4 = NewText("m_Text4", 40, 216, 280);
            this.m_AnalogNumeric3 = NewNumber("m_AnalogNumeric3", 330, 216, 4, true);
            this.m_Text5 = NewText("m_Text5", 40, 256, 280);
            this.m_AnalogNumeric4 = NewNumber("m_AnalogNumeric4", 330, 256, 4, true);
            this.m_Text6 = NewText("m_Text6", 40, 296, 280);
            this.m_lblLPM = NewText("m_lblLPM", 330, 296, 140);
            this.m_lblGPM = NewText("m_lblGPM", 330, 296, 140);
            this.m_lblRPM = NewText("m_lblRPM", 330, 296, 140);
            this.m_Text7 = NewText("m_Text7", 40, 336, 280);
            this.m_AnalogNumeric5 = NewNumber("m_AnalogNumeric5", 330, 336, 2, false);
            this.m_Text8 = NewText("m_Text8", 40, 376, 280);
            this.m_AnalogNumeric6 = NewNumber("m_AnalogNumeric6", 330, 376, 2, false);
            this.m_Text9 = NewText("m_Text9", 40, 416, 280);
            this.m_AnalogNumeric7 = NewNumber("m_AnalogNumeric7", 330, 416, 2, false);
            this.m_Text10 = NewText("m_Text10", 40, 456, 280);
            this.m_AnalogNumeric8 = NewNumber("m_AnalogNumeric8", 330, 456, 2, false);
            this.m_Text11 = NewText("m_Text11", 40, 496, 280);
            this.m_AnalogNumeric9 = NewNumber("m_AnalogNumeric9", 330, 496, 1, false);
            foreach (Label unit in new[] { m_lblLPM, m_lblGPM, m_lblRPM })
                unit.TextHorizontalAlignment = "Center";
            this.m_lblBack = NewBack(() => Globals.Chemical_Calibration);
            this.Name = "Chemical_PID";
            this.ResumeLayout(false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            MultiLanguageResourceManager resources = new MultiLanguageResourceManager(typeof(Chemical_PID));
            m_Text1.Text = resources.GetText("Chemical_PID.Text1.Text", "Chemical PID Control");
            m_Text2.Text = resources.GetText("Chemical_PID.Text2.Text", "Chemical");
            m_Text3.Text = resources.GetText("Chemical_PID.Text3.Text", "Kp");
            m_Text4.Text = resources.GetText("Chemical_PID.Text4.Text", "Ki");
            m_Text5.Text = resources.GetText("Chemical_PID.Text5.Text", "Kd");
            m_lblLPM.Text = resources.GetText("Chemical_PID.lblLPM.Text", "LPM");
            m_lblGPM.Text = resources.GetText("Chemical_PID.lblGPM.Text", "GPM");
            m_lblRPM.Text = resources.GetText("Chemical_PID.lblRPM.Text", "RPM");
            m_Text7.Text = resources.GetText("Chemical_PID.Text7.Text", "High limit");
            m_Text8.Text = resources.GetText("Chemical_PID.Text8.Text", "Low limit");
            m_Text9.Text = resources.GetText("Chemical_PID.Text9.Text", "Setpoint");
            m_Text10.Text = resources.GetText("Chemical_PID.Text10.Text", "Feedback");
            m_Text11.Text = resources.GetText("Chemical_PID.Text11.Text", "Output (%)");
            m_lblBack.Text = resources.GetText("Chemical_PID.lblBack.Text", "Back");
            this.ApplyResourcesOnForm();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            // Screen texts are set before the base class applies its own language handling.
            ApplyLanguageInternal();
            base.ApplyLanguage();
        }

        /// <summary>The gains are written back as they are entered; the chemical, its limits and the live values are shown only.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
            base.ConnectDataBindings();
            Bind(m_AnalogNumeric1, "Value", "PIDChem_ChemIndex", VariantValueConverterCF.Default);
            // The gains write to their tags as the value changes. The other numbers use the
            // default mode and are only shown.
            Bind(m_AnalogNumeric2, "Value", "PIDChem_Kp", VariantValueConverterCF.Default, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            Bind(m_AnalogNumeric3, "Value", "PIDChem_Ki", VariantValueConverterCF.Default, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            Bind(m_AnalogNumeric4, "Value", "PIDChem_Kd", VariantValueConverterCF.Default, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // m_Text6 gets no text in ApplyLanguageInternal, so its heading comes only from this
            // message-library lookup on PIDChem_Type.
            Bind(m_Text6, "Text", "PIDChem_Type", new MessageLibraryDynamicsConverterCF() { MessageLibraryGroupName = "ChemicalHiLoLimitUnits" });
            // Each unit caption is shown or hidden by its own converter on the same PIDChem_Type
            // tag.
            Bind(m_lblLPM, "VisibleDynamicsValue", "PIDChem_Type", new BoolDynamicsConverterCF("UseLPM", 1));
            Bind(m_lblGPM, "VisibleDynamicsValue", "PIDChem_Type", new BoolDynamicsConverterCF("UseGPM", 1));
            Bind(m_lblRPM, "VisibleDynamicsValue", "PIDChem_Type", new BoolDynamicsConverterCF("UseRPM", 1));
            Bind(m_AnalogNumeric5, "Value", "PIDChem_HighLimit", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric6, "Value", "PIDChem_LowLimit", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric7, "Value", "PIDChem_Setpoint", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric8, "Value", "PIDChem_Feedback", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric9, "Value", "PIDChem_OutputPercent", VariantValueConverterCF.Default);
            // All three gain captions share one font-size tag, so changing it resizes them
            // together.
            foreach (Label gain in new[] { m_Text3, m_Text4, m_Text5 })
                Bind(gain, "FontSizePixels", "AugerPidGainFontSize", RawConverterCF.Default);
        }
    }
}
