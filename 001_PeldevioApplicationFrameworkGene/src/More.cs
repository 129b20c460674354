using System;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Controls.Script;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Tools.Security;

namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// The tools tab (screen number 6) that the hammer button opens. It leads to the set-up and
    /// diagnostic screens whose Back buttons return here, to the chemical set-up, to the login box and to the
    /// Languages screen.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class More : Background
    {
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text1;
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnChemicalSetup;
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnHardwareSetup;
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnDisplayUnits;
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnDiagnostic;
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnLogIn;
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnLanguages;

        /// <summary>
        /// InitializeComponent must run first: the btn* properties wrap the m_btn* fields, and
        /// until it runs those fields are null, so the adapters below would be made for nothing.
        /// </summary>
        public More()
        {
            InitializeComponent();
            btnChemicalSetup.Click += new EventHandler(this.btnChemicalSetup_Click);
            btnHardwareSetup.Click += new EventHandler(this.btnHardwareSetup_Click);
            btnDisplayUnits.Click += new EventHandler(this.btnDisplayUnits_Click);
            btnDiagnostic.Click += new EventHandler(this.btnDiagnostic_Click);
            btnLogIn.Click += new EventHandler(this.btnLogIn_Click);
            btnLanguages.Click += new EventHandler(this.btnLanguages_Click);
            // The screen number is written in the Opened handler rather than here in the
            // constructor, so it is written again each time the screen opens.
            this.Adapter.Opened += new EventHandler(this.More_Opened);
            // The texts are set only after the controls exist. ApplyLanguage sets them again
            // later.
            this.ApplyLanguageInternal();
        }

        /// <summary>
        /// Every access calls CreateAdapter again. The handlers in the constructor are attached
        /// once, through one access each.
        /// </summary>
        protected ButtonCFAdapter btnChemicalSetup { get { return this.AdapterService.CreateAdapter<ButtonCFAdapter>(m_btnChemicalSetup); } }
        protected ButtonCFAdapter btnHardwareSetup { get { return this.AdapterService.CreateAdapter<ButtonCFAdapter>(m_btnHardwareSetup); } }
        protected ButtonCFAdapter btnDisplayUnits { get { return this.AdapterService.CreateAdapter<ButtonCFAdapter>(m_btnDisplayUnits); } }
        protected ButtonCFAdapter btnDiagnostic { get { return this.AdapterService.CreateAdapter<ButtonCFAdapter>(m_btnDiagnostic); } }
        protected ButtonCFAdapter btnLogIn { get { return this.AdapterService.CreateAdapter<ButtonCFAdapter>(m_btnLogIn); } }
        protected ButtonCFAdapter btnLanguages { get { return this.AdapterService.CreateAdapter<ButtonCFAdapter>(m_btnLanguages); } }

        /// <summary>
        /// The buttons form a 2 by 3 grid of 260 by 100. The columns start at 60 and 360 (covering
        /// 60–320 and 360–620) and the rows at 160, 300 and 440, which leaves 40-pixel gaps both
        /// ways. The 560-wide title at 60 spans the same 60–620.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_Text1 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_btnChemicalSetup = NewButton("m_btnChemicalSetup", 60, 160);
            this.m_btnHardwareSetup = NewButton("m_btnHardwareSetup", 360, 160);
            this.m_btnDisplayUnits = NewButton("m_btnDisplayUnits", 60, 300);
            this.m_btnDiagnostic = NewButton("m_btnDiagnostic", 360, 300);
            this.m_btnLogIn = NewButton("m_btnLogIn", 60, 440);
            this.m_btnLanguages = NewButton("m_btnLanguages", 360, 440);
            this.SuspendLayout();
            this.m_Text1.AutoSize = false;
            this.m_Text1.Bold = true;
            this.m_Text1.FontFamily = "Arial Unicode MS";
            this.m_Text1.FontSizePixels = 28;
            this.m_Text1.Height = 54;
            this.m_Text1.Left = 60;
            this.m_Text1.Name = "m_Text1";
            this.m_Text1.ScreenOwnerName = "More";
            this.m_Text1.TextHorizontalAlignment = "Center";
            this.m_Text1.Top = 80;
            this.m_Text1.VisibleDynamicsValue = true;
            this.m_Text1.Width = 560;
            this.DrawingPrimitives.Add(this.m_Text1);
            this.DrawingPrimitives.Add(this.m_btnChemicalSetup);
            this.DrawingPrimitives.Add(this.m_btnHardwareSetup);
            this.DrawingPrimitives.Add(this.m_btnDisplayUnits);
            this.DrawingPrimitives.Add(this.m_btnDiagnostic);
            this.DrawingPrimitives.Add(this.m_btnLogIn);
            this.DrawingPrimitives.Add(this.m_btnLanguages);
            this.Name = "More";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Every button gets the same look; only the name and the position differ. ScreenOwnerName
        /// is fixed to "More", so this helper fits this screen only.
        /// </summary>
        private static Peldevio.ApplicationFramework.Controls.Controls.Button NewButton(string name, int left, int top)
        {
            Peldevio.ApplicationFramework.Controls.Controls.Button button = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            button.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
            button.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.LeftToRight);
            button.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1, 1, 1, 1);
            button.FontFamily = "Arial Unicode MS";
            button.FontSizePixels = 22;
            button.Height = 100;
            button.Left = left;
            button.Name = name;
            button.ScreenOwnerName = "More";
            button.Top = top;
            button.VisibleDynamicsValue = true;
            button.Width = 260;
            return button;
        }

        private void btnChemicalSetup_Click(object sender, EventArgs e)
        {
            Globals.Chemical_Setup.Show();
        }

        private void btnHardwareSetup_Click(object sender, EventArgs e)
        {
            Globals.Hardware_Setup.Show();
        }

        private void btnDisplayUnits_Click(object sender, EventArgs e)
        {
            Globals.Display_Units.Show();
        }

        private void btnDiagnostic_Click(object sender, EventArgs e)
        {
            Globals.Diagnostic.Show();
        }

        private void btnLogIn_Click(object sender, EventArgs e)
        {
            // The dialog is modal and owned by this screen. The using block disposes it once
            // ShowDialog returns.
            using (LoginDialog dialog = new LoginDialog(Globals.Security))
                dialog.ShowDialog(this);
        }

        private void btnLanguages_Click(object sender, EventArgs e)
        {
            Globals.Languages.Show();
        }

        private void More_Opened(object sender, EventArgs e)
        {
            Globals.Tags.Global_CurrentScreen.Value = 6;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            // The second argument of each GetText is the text written in the code. It is what
            // appears when CurrentLanguage is the invariant culture.
            MultiLanguageResourceManager resources = new MultiLanguageResourceManager(typeof(More));
            m_Text1.Text = resources.GetText("More.Text1.Text", "More");
            m_btnChemicalSetup.Text = resources.GetText("More.btnChemicalSetup.Text", "Chemical Setup");
            m_btnHardwareSetup.Text = resources.GetText("More.btnHardwareSetup.Text", "Hardware Setup");
            m_btnDisplayUnits.Text = resources.GetText("More.btnDisplayUnits.Text", "Display Units");
            m_btnDiagnostic.Text = resources.GetText("More.btnDiagnostic.Text", "Diagnostics");
            m_btnLogIn.Text = resources.GetText("More.btnLogIn.Text", "Log In");
            m_btnLanguages.Text = resources.GetText("More.btnLanguages.Text", "Languages");
            this.ApplyResourcesOnForm();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            // This screen's own texts are set first, then the base class's language handling runs,
            // the same order Tags uses.
            ApplyLanguageInternal();
            base.ApplyLanguage();
        }
    }
}
