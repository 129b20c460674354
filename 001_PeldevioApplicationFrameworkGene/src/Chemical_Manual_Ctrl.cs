using System.ComponentModel;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;
using Peldevio.ApplicationFramework.Common.MultiLanguage;

namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// Manual control of the chemical that Chemical_Calibration put in PIDChem_ChemIndex (Back returns there): the
    /// chemical and its live setpoint, feedback and output. What its manual commands write is not known, so it has none.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Chemical_Manual_Ctrl : Background
    {
        private Label m_Text1;
        private Label m_Text2;
        private Label m_Text3;
        private Label m_Text4;
        private Label m_Text5;
        private Label m_lblBack;
        private AnalogNumeric m_AnalogNumeric1;
        private AnalogNumeric m_AnalogNumeric2;
        private AnalogNumeric m_AnalogNumeric3;
        private AnalogNumeric m_AnalogNumeric4;

        public Chemical_Manual_Ctrl()
        {
            // Must run before ApplyLanguageInternal, which sets Text on the labels created here.
            InitializeComponent();
            this.ApplyLanguageInternal();
        }

        /// <summary>
        /// Rows sit 44 px apart from y 140, with captions at x 40 and numbers at x 330. Every
        /// number is read-only, so none has a border or limits.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.m_Text1 = NewTitle("m_Text1");
            this.m_Text2 = NewText("m_Text2", 40, 140, 280);
            this.m_AnalogNumeric1 = NewNumber("m_AnalogNumeric1", 330, 140, 0, false);
            this.m_Text3 = NewText("m_Text3", 40, 184, 280);
            this.m_AnalogNumeric2 = NewNumber("m_AnalogNumeric2", 330, 184, 2, false);
            this.m_Text4 = NewText("m_Text4", 40, 228, 280);
            this.m_AnalogNumeric3 = NewNumber("m_AnalogNumeric3", 330, 228, 2, false);
            this.m_Text5 = NewText("m_Text5", 40, 272, 280);
            this.m_AnalogNumeric4 = NewNumber("m_AnalogNumeric4", 330, 272, 1, false);
            this.m_lblBack = NewBack(() => Globals.Chemical_Calibration);
            this.Name = "Chemical_Manual_Ctrl";
            this.ResumeLayout(false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            MultiLanguageResourceManager resources = new MultiLanguageResourceManager(typeof(Chemical_Manual_Ctrl));
            m_Text1.Text = resources.GetText("Chemical_Manual_Ctrl.Text1.Text", "Chemical Manual Control");
            m_Text2.Text = resources.GetText("Chemical_Manual_Ctrl.Text2.Text", "Chemical");
            m_Text3.Text = resources.GetText("Chemical_Manual_Ctrl.Text3.Text", "Setpoint");
            m_Text4.Text = resources.GetText("Chemical_Manual_Ctrl.Text4.Text", "Feedback");
            m_Text5.Text = resources.GetText("Chemical_Manual_Ctrl.Text5.Text", "Output (%)");
            m_lblBack.Text = resources.GetText("Chemical_Manual_Ctrl.lblBack.Text", "Back");
            this.ApplyResourcesOnForm();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            // Screen texts are set before the base class applies its own language handling.
            ApplyLanguageInternal();
            base.ApplyLanguage();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
            base.ConnectDataBindings();
            // The chemical index is shown with no decimals, as a whole number.
            Bind(m_AnalogNumeric1, "Value", "PIDChem_ChemIndex", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric2, "Value", "PIDChem_Setpoint", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric3, "Value", "PIDChem_Feedback", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric4, "Value", "PIDChem_OutputPercent", VariantValueConverterCF.Default);
            // Once bound, the tag sets the title size, replacing the 28 px given by NewTitle.
            Bind(m_Text1, "FontSizePixels", "ChemicalManualCtrlTitleFontSize", RawConverterCF.Default);
        }
    }
}
