using System;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;
using Peldevio.ApplicationFramework.Common.MultiLanguage;

namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// The Tub tab (screen number 4, shown for the CT-5 unit): the live tank level, the level target that the operator
    /// enters, the tank's Manual/Automatic mode, and the level output with its DAC counts.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Tub_Level : Background
    {
        private Label m_Text1;
        private Label m_Text2;
        private Label m_Text3;
        private Label m_Text4;
        private Label m_Text5;
        private Label m_Text6;
        private Label m_lblMode;
        private AnalogNumeric m_AnalogNumeric1;
        private AnalogNumeric m_AnalogNumeric2;
        private AnalogNumeric m_AnalogNumeric3;
        private AnalogNumeric m_AnalogNumeric4;

        public Tub_Level()
        {
            // Must run before ApplyLanguageInternal, which writes to the labels this creates.
            InitializeComponent();
            // Subscribing here means the tab index is also set when history reopens the screen,
            // not only when the tab button is pressed.
            this.Adapter.Opened += new EventHandler(this.Tub_Level_Opened);
            this.ApplyLanguageInternal();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.m_Text1 = NewTitle("m_Text1");
            this.m_Text2 = NewText("m_Text2", 40, 140, 280);
            this.m_AnalogNumeric1 = NewNumber("m_AnalogNumeric1", 330, 140, 1, false);
            this.m_Text3 = NewText("m_Text3", 40, 184, 280);
            this.m_AnalogNumeric2 = NewNumber("m_AnalogNumeric2", 330, 184, 1, true);
            this.m_Text4 = NewText("m_Text4", 40, 228, 280);
            this.m_lblMode = NewText("m_lblMode", 330, 228, 140);
            this.m_lblMode.FontSizePixels = 20;
            this.m_lblMode.TextHorizontalAlignment = "Center";
            this.m_Text5 = NewText("m_Text5", 40, 272, 280);
            this.m_AnalogNumeric3 = NewNumber("m_AnalogNumeric3", 330, 272, 1, false);
            this.m_Text6 = NewText("m_Text6", 40, 316, 280);
            this.m_AnalogNumeric4 = NewNumber("m_AnalogNumeric4", 330, 316, 0, false);
            this.Name = "Tub_Level";
            this.ResumeLayout(false);
        }

        /// <summary>Marks the Tub tab as the one shown, as the tab button does, also when history brings the screen back.</summary>
        private void Tub_Level_Opened(object sender, EventArgs e)
        {
            // 4 is this tab's screen number and must stay equal to the value the tab button
            // writes.
            Globals.Tags.Global_CurrentScreen.Value = 4;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            MultiLanguageResourceManager resources = new MultiLanguageResourceManager(typeof(Tub_Level));
            m_Text1.Text = resources.GetText("Tub_Level.Text1.Text", "Tank Level");
            m_Text2.Text = resources.GetText("Tub_Level.Text2.Text", "Tank level");
            m_Text3.Text = resources.GetText("Tub_Level.Text3.Text", "Level target");
            m_Text4.Text = resources.GetText("Tub_Level.Text4.Text", "Mode");
            m_Text5.Text = resources.GetText("Tub_Level.Text5.Text", "Level output");
            m_Text6.Text = resources.GetText("Tub_Level.Text6.Text", "Output DAC counts");
            this.ApplyResourcesOnForm();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            ApplyLanguageInternal();
            base.ApplyLanguage();
        }

        /// <summary>Live values and the mode are shown only; the level target is written back as it is entered.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
            base.ConnectDataBindings();
            Bind(m_AnalogNumeric1, "Value", "RT_TubLevel", VariantValueConverterCF.Default);
            // This is the only two-way binding, and it writes each change to Tub_Target as it
            // happens. The other bindings only display values.
            Bind(m_AnalogNumeric2, "Value", "Tub_Target", VariantValueConverterCF.Default, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // The mode tag's value is shown as the matching message from the TubMode group.
            Bind(m_lblMode, "Text", "Tub_Mode", new MessageLibraryDynamicsConverterCF() { MessageLibraryGroupName = "TubMode" });
            Bind(m_AnalogNumeric3, "Value", "Tub_Output", VariantValueConverterCF.Default);
            Bind(m_AnalogNumeric4, "Value", "Tub_DAC", VariantValueConverterCF.Default);
            Bind(m_Text1, "FontSizePixels", "TubLevelTitleFontSize", RawConverterCF.Default);
            // All five captions share one font-size tag. m_lblMode is left out, so it keeps its
            // fixed 20 pixels.
            foreach (Label caption in new[] { m_Text2, m_Text3, m_Text4, m_Text5, m_Text6 })
                Bind(caption, "FontSizePixels", "TubLevelTextFontSize", RawConverterCF.Default);
        }
    }
}
