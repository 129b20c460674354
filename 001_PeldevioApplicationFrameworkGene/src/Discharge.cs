using System.ComponentModel;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;
using Peldevio.ApplicationFramework.Common.MultiLanguage;

namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// The discharge flow meters (CT-5; from Hardware_Setup, Back returns there): the primary K-factor and the average
    /// counts that the operator enters (1 to 255, as the siblings' average counts), the secondary and backup K-factors,
    /// each meter's frequency, the current value and the discharge pressure. Suction is the same screen for the suction
    /// meters, whose tags are named alike.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Discharge : Background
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
        /// <summary>
        /// This is the prefix of every tag and text key and the screen's Name. For the public
        /// constructor, "Discharge" gives tags such as Discharge_PrimaryKfactor and
        /// RT_DischargePressure.
        /// </summary>
        private readonly string m_Meter;

        public Discharge() : this("Discharge")
        {
        }

        /// <param name="meter">The meter's name, which its tags and texts begin with.</param>
        protected Discharge(string meter)
        {
            // InitializeComponent and ApplyLanguageInternal both read this, so it is set before
            // either runs.
            m_Meter = meter;
            InitializeComponent();
            this.ApplyLanguageInternal();
        }

        /// <summary>
        /// There are two value columns: K-factors at x 330 under m_Text2 and frequencies at x 490
        /// under m_Text3, with rows 44 pixels apart from y 184. Only the primary K-factor and the
        /// average counts are created with true and bounds, the same two whose bindings write back.
        /// 99999999999 exceeds int, so that literal is a long.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.m_Text1 = NewTitle("m_Text1");
            this.m_Text2 = NewText("m_Text2", 330, 140, 140);
            this.m_Text2.TextHorizontalAlignment = "Center";
            this.m_Text3 = NewText("m_Text3", 490, 140, 140);
            this.m_Text3.TextHorizontalAlignment = "Center";
            this.m_Text4 = NewText("m_Text4", 40, 184, 280);
            this.m_AnalogNumeric1 = NewNumber("m_AnalogNumeric1", 330, 184, 3, true, 0, 99999999999);
            this.m_AnalogNumeric2 = NewNumber("m_AnalogNumeric2", 490, 184, 1, false);
            this.m_Text5 = NewText("m_Text5", 40, 228, 280);
            this.m_AnalogNumeric3 = NewNumber("m_AnalogNumeric3", 330, 228, 3, false);
            this.m_AnalogNumeric4 = NewNumber("m_AnalogNumeric4", 490, 228, 1, false);
            this.m_Text6 = NewText("m_Text6", 40, 272, 280);
            this.m_AnalogNumeric5 = NewNumber("m_AnalogNumeric5", 330, 272, 3, false);
            this.m_AnalogNumeric6 = NewNumber("m_AnalogNumeric6", 490, 272, 1, false);
            this.m_Text7 = NewText("m_Text7", 40, 316, 280);
            this.m_AnalogNumeric7 = NewNumber("m_AnalogNumeric7", 330, 316, 0, true, 1, 255);
            this.m_Text8 = NewText("m_Text8", 40, 360, 280);
            this.m_AnalogNumeric8 = NewNumber("m_AnalogNumeric8", 330, 360, 2, false);
            this.m_Text9 = NewText("m_Text9", 40, 404, 280);
            this.m_AnalogNumeric9 = NewNumber("m_AnalogNumeric9", 330, 404, 1, false);
            this.m_Text10 = NewText("m_Text10", 490, 404, 140);
            this.m_lblBack = NewBack(() => Globals.Hardware_Setup);
            this.Name = m_Meter;
            this.ResumeLayout(false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            // GetType is used rather than typeof(Discharge), so a derived screen reads its own
            // resources. Keys start with m_Meter, for example Discharge.Text4.Text.
            MultiLanguageResourceManager resources = new MultiLanguageResourceManager(GetType());
            m_Text1.Text = resources.GetText(m_Meter + ".Text1.Text", m_Meter);
            // m_Text2 gets no key here, because its Text comes only from the
            // Units_Suction_Discharge binding.
            m_Text3.Text = resources.GetText(m_Meter + ".Text3.Text", "Frequency (Hz)");
            m_Text4.Text = resources.GetText(m_Meter + ".Text4.Text", "Primary meter");
            m_Text5.Text = resources.GetText(m_Meter + ".Text5.Text", "Secondary meter");
            m_Text6.Text = resources.GetText(m_Meter + ".Text6.Text", "Backup meter");
            m_Text7.Text = resources.GetText(m_Meter + ".Text7.Text", "Average counts");
            m_Text8.Text = resources.GetText(m_Meter + ".Text8.Text", "Current value");
            m_Text9.Text = resources.GetText(m_Meter + ".Text9.Text", m_Meter + " pressure");
            m_lblBack.Text = resources.GetText(m_Meter + ".lblBack.Text", "Back");
            this.ApplyResourcesOnForm();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            ApplyLanguageInternal();
            base.ApplyLanguage();
        }

        /// <summary>
        /// The primary K-factor and the average counts are written back as they are entered; the K-factor heading and the
        /// pressure unit follow the display units.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
            base.ConnectDataBindings();
            Bind(m_Text2, "Text", "Units_Suction_Discharge", new MessageLibraryDynamicsConverterCF() { MessageLibraryGroupName = "DischargeKfactorUnits" });
            Bind(m_AnalogNumeric1, "Value", m_Meter + "_PrimaryKfactor", VariantValueConverterCF.Default, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            Bind(m_AnalogNumeric2, "Value", m_Meter + "_PrimaryHertz_Hidden", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric3, "Value", m_Meter + "_SecondaryKfactor", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric4, "Value", m_Meter + "_SecondaryHertz_Hidden", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric5, "Value", m_Meter + "_BackupKfactor", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric6, "Value", m_Meter + "_BackupHertz_Hidden", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric7, "Value", m_Meter + "_AvgCnts", VariantValueConverterCF.Default, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            Bind(m_AnalogNumeric8, "Value", m_Meter + "_CurrentValue", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric9, "Value", "RT_" + m_Meter + "Pressure", VariantValueConverterCF.Default);
            Bind(m_Text10, "Text", "Units_Pressure", new MessageLibraryDynamicsConverterCF() { MessageLibraryGroupName = "PressureUnits" });
            // The tag is DischargeFontSize whatever m_Meter is, so a derived screen's texts share
            // it. FontResizeModule fits it across both screens when both are loaded. m_Text2 and
            // m_Text10 are measured with whatever unit text they show at that moment.
            foreach (Label text in new[] { m_Text2, m_Text3, m_Text4, m_Text5, m_Text6, m_Text7, m_Text8, m_Text9, m_Text10 })
                Bind(text, "FontSizePixels", "DischargeFontSize", RawConverterCF.Default);
        }
    }
}
