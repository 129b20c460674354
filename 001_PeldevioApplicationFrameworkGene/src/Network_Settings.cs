using System.ComponentModel;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;
using Peldevio.ApplicationFramework.Common.MultiLanguage;

namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// The panel's network settings (from Hardware_Setup, Back returns there): the network address and the serial output
    /// format (0 to 3, the items of the SerialFormat texts) that the operator enters, and the IP address octets.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Network_Settings : Background
    {
        private Label m_Text1;
        private Label m_Text2;
        private Label m_Text3;
        private Label m_Text4;
        private Label m_Text5;
        private Label m_Text6;
        private Label m_lblFormat;
        private Label m_lblBack;
        private AnalogNumeric m_AnalogNumeric1;
        private AnalogNumeric m_AnalogNumeric2;
        private AnalogNumeric m_AnalogNumeric3;
        private AnalogNumeric m_AnalogNumeric4;
        private AnalogNumeric m_AnalogNumeric5;

        public Network_Settings()
        {
            InitializeComponent();
            this.ApplyLanguageInternal();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.m_Text1 = NewTitle("m_Text1");
            this.m_Text2 = NewText("m_Text2", 40, 140, 280);
            this.m_AnalogNumeric1 = NewNumber("m_AnalogNumeric1", 330, 140, 0, true, short.MinValue, short.MaxValue);
            this.m_Text3 = NewText("m_Text3", 40, 184, 280);
            this.m_AnalogNumeric2 = NewNumber("m_AnalogNumeric2", 330, 184, 0, true, 0, 3);
            this.m_lblFormat = NewText("m_lblFormat", 490, 184, 160);
            this.m_lblFormat.FontSizePixels = 20;
            this.m_Text4 = NewText("m_Text4", 40, 228, 280);
            this.m_AnalogNumeric3 = NewNumber("m_AnalogNumeric3", 330, 228, 0, false);
            this.m_Text5 = NewText("m_Text5", 40, 272, 280);
            this.m_AnalogNumeric4 = NewNumber("m_AnalogNumeric4", 330, 272, 0, false);
            this.m_Text6 = NewText("m_Text6", 40, 316, 280);
            this.m_AnalogNumeric5 = NewNumber("m_AnalogNumeric5", 330, 316, 0, false);
            this.m_lblBack = NewBack(() => Globals.Hardware_Setup);
            this.Name = "Network_Settings";
            this.ResumeLayout(false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            MultiLanguageResourceManager resources = new MultiLanguageResourceManager(typeof(Network_Settings));
            m_Text1.Text = resources.GetText("Network_Settings.Text1.Text", "Network");
            m_Text2.Text = resources.GetText("Network_Settings.Text2.Text", "Network address");
            m_Text3.Text = resources.GetText("Network_Settings.Text3.Text", "Serial output format");
            m_Text4.Text = resources.GetText("Network_Settings.Text4.Text", "IP address octet 3");
            m_Text5.Text = resources.GetText("Network_Settings.Text5.Text", "IP address octet 4");
            m_Text6.Text = resources.GetText("Network_Settings.Text6.Text", "IP address octets 3 and 4");
            m_lblBack.Text = resources.GetText("Network_Settings.lblBack.Text", "Back");
            this.ApplyResourcesOnForm();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            ApplyLanguageInternal();
            base.ApplyLanguage();
        }

        /// <summary>The address and the serial output format are written back as they are entered; the octets are shown only.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
            base.ConnectDataBindings();
            // OnPropertyChanged writes each change to the tag at once, not only when the field is
            // left.
            Bind(m_AnalogNumeric1, "Value", "Net_Address", VariantValueConverterCF.Default, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            Bind(m_AnalogNumeric2, "Value", "Net_SerialOutput", VariantValueConverterCF.Default, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // This binds the same tag as the field above, so the format name follows each entered
            // number through the SerialFormat message group.
            Bind(m_lblFormat, "Text", "Net_SerialOutput", new MessageLibraryDynamicsConverterCF() { MessageLibraryGroupName = "SerialFormat" });
            Bind(m_AnalogNumeric3, "Value", "IpOctet3", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric4, "Value", "IpOctet4", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric5, "Value", "STW_IP_Address_Octets3and4", VariantValueConverterCF.Default);
        }
    }
}
