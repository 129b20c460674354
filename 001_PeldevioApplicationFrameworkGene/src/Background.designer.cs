namespace Peldevio.ApplicationFramework.Generated
{
    #region Using directives
    using System;
    using System.ComponentModel;
    using Peldevio.ApplicationFramework.Controls;
    using Peldevio.ApplicationFramework.Interfaces;
    #endregion
    
    
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public partial class Background : Peldevio.ApplicationFramework.Controls.Controls.Form
    {
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnLogout;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnHome;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnJob;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnTub;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnTrend;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnHammer;
        
        private Peldevio.ApplicationFramework.Controls.Controls.DigitalClockCF m_DigitalClock3;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_Button16;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_Button18;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnRussian;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnSpanish;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnFrench;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnTurkish;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnChinese;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnIndo;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnHindi;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnPolish;
        
        private Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF m_SymbolControl3;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnBlank;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnStart;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnNext;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnHold;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnAbort;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnResume;
        
        private Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF m_SymbolControl2;
        
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric30;
        
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric1;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text2;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text38;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnHomeWhite;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnJobWhite;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnTubWhite;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnTrendWhite;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnHammerWhite;
        
        private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_picLogo;
        
        private Peldevio.ApplicationFramework.Controls.Symbol.SymbolCF m_MultiPicture1;
        
        private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture1;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_txtCalc;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_Button2;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_RebootButton;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnEnglish;
        
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_Button1;
        
        private System.ComponentModel.IContainer components;
        
        private Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF brushdynamicsconvertercf1;
        
        private Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF brushdynamicsconvertercf2;
        
        private Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF brushdynamicsconvertercf3;
        
        private Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF brushdynamicsconvertercf4;
        
        private Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF brushdynamicsconvertercf5;
        
        private Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF brushdynamicsconvertercf6;
        
        private Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF brushdynamicsconvertercf7;
        
        private Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF brushdynamicsconvertercf8;
        
        private Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF brushdynamicsconvertercf9;

        [System.Runtime.InteropServices.DllImport("coredll.dll", EntryPoint = "SetSystemPowerState")]
        private static extern uint CESetSystemPowerState(char[] sState, uint StateFlags, uint Options);

        private void ResizeFonts()
        {
            var controller = new FontResizeModule();
            controller.ResizeFonts();
        }

        private void btnChinese_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Lang_CurrentIndex.Value = 3;
            this.ResizeFonts();
        }

        private void btnEnglish_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Lang_CurrentIndex.Value = 0;
            this.ResizeFonts();
        }

        private void btnFrench_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Lang_CurrentIndex.Value = 5;
            this.ResizeFonts();
        }

        private void btnHindi_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Lang_CurrentIndex.Value = 7;
            this.ResizeFonts();
        }

        private void btnIndo_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Lang_CurrentIndex.Value = 6;
            this.ResizeFonts();
        }

        private void btnPolish_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Lang_CurrentIndex.Value = 8;
            this.ResizeFonts();
        }

        private void btnRussian_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Lang_CurrentIndex.Value = 1;
            this.ResizeFonts();
        }

        private void btnSpanish_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Lang_CurrentIndex.Value = 2;
            this.ResizeFonts();
        }

        private void btnTurkish_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Lang_CurrentIndex.Value = 4;
            this.ResizeFonts();
        }

        private void btnHomeWhite_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Global_CurrentScreen.Value = 1;
            Globals.Main_Screen.Show();
        }

        private void btnHome_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Global_CurrentScreen.Value = 1;
            Globals.Main_Screen.Show();
        }

        private void btnJob_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Global_CurrentScreen.Value = 2;
            Globals.Job_Setup.Show();
        }

        private void btnJobWhite_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Global_CurrentScreen.Value = 2;
            Globals.Job_Setup.Show();
        }

        private void btnTub_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Global_CurrentScreen.Value = 4;
            Globals.Tub_Level.Show();
        }

        private void btnTubWhite_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Global_CurrentScreen.Value = 4;
            Globals.Tub_Level.Show();
        }

        private void btnTrend_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Global_CurrentScreen.Value = 5;
            Globals.Trend_Display.Show();
        }

        private void btnTrendWhite_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Global_CurrentScreen.Value = 5;
            Globals.Trend_Display.Show();
        }

        private void btnHammer_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Global_CurrentScreen.Value = 6;
            Globals.More.Show();
        }

        private void btnHammerWhite_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Global_CurrentScreen.Value = 6;
            Globals.More.Show();
        }

        private void btnStart_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.ButtonPressed.SetAnalog(3);
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.ButtonPressed.SetAnalog(4);
        }

        private void btnPrevious_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.ButtonPressed.SetAnalog(5);
        }

        private void btnPause_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.ButtonPressed.SetAnalog(7);
        }

        private void btnAbort_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.ButtonPressed.SetAnalog(8);
        }

        private void btnLogout_Click(object sender, System.EventArgs e)
        {
            Globals.Main_Screen.Show();
        }

        private void btnHold_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.ButtonPressed.SetAnalog(6);
        }

        private void btnBlank_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Globals.Tags.ButtonPressed.SetAnalog(16);
        }

        private void btnResume_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Globals.Tags.ButtonPressed.SetAnalog(16);
        }

        private void RebootButton_Click(object sender, System.EventArgs e)
        {
            CESetSystemPowerState(("reboot").ToCharArray(), 0, 0);
        }

        private void Button1_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Lang_CurrentIndex.Value = 0;
            this.ResizeFonts();
        }

        private void Button2_Click(object sender, System.EventArgs e)
        {
            Globals.Tags.Lang_CurrentIndex.Value = 1;
            this.ResizeFonts();
        }
        
        public Background()
        {
            this.InitializeComponent();
            this.btnLogout.Click += this.btnLogout_Click;
            this.btnHome.Click += this.btnHome_Click;
            this.btnJob.Click += this.btnJob_Click;
            this.btnTub.Click += this.btnTub_Click;
            this.btnTrend.Click += this.btnTrend_Click;
            this.btnHammer.Click += this.btnHammer_Click;
            this.btnRussian.Click += this.btnRussian_Click;
            this.btnSpanish.Click += this.btnSpanish_Click;
            this.btnFrench.Click += this.btnFrench_Click;
            this.btnTurkish.Click += this.btnTurkish_Click;
            this.btnChinese.Click += this.btnChinese_Click;
            this.btnIndo.Click += this.btnIndo_Click;
            this.btnHindi.Click += this.btnHindi_Click;
            this.btnPolish.Click += this.btnPolish_Click;
            ((Peldevio.ApplicationFramework.Controls.Script.ControlCFAdapter)this.btnBlank).MouseUp += this.btnBlank_MouseUp;
            this.btnStart.Click += this.btnStart_Click;
            this.btnNext.Click += this.btnNext_Click;
            this.btnHold.Click += this.btnHold_Click;
            this.btnAbort.Click += this.btnAbort_Click;
            ((Peldevio.ApplicationFramework.Controls.Script.ControlCFAdapter)this.btnResume).MouseUp += this.btnResume_MouseUp;
            this.btnHomeWhite.Click += this.btnHomeWhite_Click;
            this.btnJobWhite.Click += this.btnJobWhite_Click;
            this.btnTubWhite.Click += this.btnTubWhite_Click;
            this.btnTrendWhite.Click += this.btnTrendWhite_Click;
            this.btnHammerWhite.Click += this.btnHammerWhite_Click;
            this.Button2.Click += this.Button2_Click;
            this.RebootButton.Click += this.RebootButton_Click;
            this.btnEnglish.Click += this.btnEnglish_Click;
            this.Button1.Click += this.Button1_Click;
            ((Peldevio.ApplicationFramework.Controls.Controls.BaseObject)this.m_btnLogout).Click += new System.EventHandler(this.m_btnLogout_Action_Click);
            ((Peldevio.ApplicationFramework.Controls.Controls.BaseObject)this.m_Button16).MouseUp += new System.EventHandler(this.m_Button16_Action_PreviewMouseUp);
            ((Peldevio.ApplicationFramework.Controls.Controls.BaseObject)this.m_Button18).MouseUp += new System.EventHandler(this.m_Button18_Action_PreviewMouseUp);
            ((Peldevio.ApplicationFramework.Controls.Controls.BaseObject)this.m_picLogo).MouseUp += new System.EventHandler(this.m_picLogo_Action_MouseUp);
            ((Peldevio.ApplicationFramework.Controls.Controls.BaseObject)this.m_MultiPicture1).MouseUp += new System.EventHandler(this.m_MultiPicture1_Action_MouseUp);
            this.ApplyLanguageInternal();
        }

        #region Controls
        /// <summary>
        /// Gets the btnLogout of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnLogout
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnLogout);
            }
        }

        /// <summary>
        /// Gets the btnHome of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnHome
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnHome);
            }
        }

        /// <summary>
        /// Gets the btnJob of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnJob
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnJob);
            }
        }

        /// <summary>
        /// Gets the btnTub of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnTub
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnTub);
            }
        }

        /// <summary>
        /// Gets the btnTrend of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnTrend
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnTrend);
            }
        }

        /// <summary>
        /// Gets the btnHammer of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnHammer
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnHammer);
            }
        }

        /// <summary>
        /// Gets the DigitalClock3 of type Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter DigitalClock3
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_DigitalClock3);
            }
        }

        /// <summary>
        /// Gets the Button16 of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter Button16
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_Button16);
            }
        }

        /// <summary>
        /// Gets the Button18 of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter Button18
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_Button18);
            }
        }

        /// <summary>
        /// Gets the btnRussian of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnRussian
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnRussian);
            }
        }

        /// <summary>
        /// Gets the btnSpanish of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnSpanish
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnSpanish);
            }
        }

        /// <summary>
        /// Gets the btnFrench of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnFrench
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnFrench);
            }
        }

        /// <summary>
        /// Gets the btnTurkish of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnTurkish
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnTurkish);
            }
        }

        /// <summary>
        /// Gets the btnChinese of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnChinese
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnChinese);
            }
        }

        /// <summary>
        /// Gets the btnIndo of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnIndo
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnIndo);
            }
        }

        /// <summary>
        /// Gets the btnHindi of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnHindi
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnHindi);
            }
        }

        /// <summary>
        /// Gets the btnPolish of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnPolish
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnPolish);
            }
        }

        /// <summary>
        /// Gets the SymbolControl3 of type Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter SymbolControl3
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_SymbolControl3);
            }
        }

        /// <summary>
        /// Gets the btnBlank of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnBlank
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnBlank);
            }
        }

        /// <summary>
        /// Gets the btnStart of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnStart
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnStart);
            }
        }

        /// <summary>
        /// Gets the btnNext of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnNext
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnNext);
            }
        }

        /// <summary>
        /// Gets the btnHold of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnHold
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnHold);
            }
        }

        /// <summary>
        /// Gets the btnAbort of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnAbort
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnAbort);
            }
        }

        /// <summary>
        /// Gets the btnResume of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnResume
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnResume);
            }
        }

        /// <summary>
        /// Gets the SymbolControl2 of type Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter SymbolControl2
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_SymbolControl2);
            }
        }

        /// <summary>
        /// Gets the AnalogNumeric30 of type Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric30
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric30);
            }
        }

        /// <summary>
        /// Gets the AnalogNumeric1 of type Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric1
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric1);
            }
        }

        /// <summary>
        /// Gets the Text2 of type Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text2
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text2);
            }
        }

        /// <summary>
        /// Gets the Text38 of type Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text38
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text38);
            }
        }

        /// <summary>
        /// Gets the btnHomeWhite of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnHomeWhite
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnHomeWhite);
            }
        }

        /// <summary>
        /// Gets the btnJobWhite of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnJobWhite
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnJobWhite);
            }
        }

        /// <summary>
        /// Gets the btnTubWhite of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnTubWhite
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnTubWhite);
            }
        }

        /// <summary>
        /// Gets the btnTrendWhite of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnTrendWhite
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnTrendWhite);
            }
        }

        /// <summary>
        /// Gets the btnHammerWhite of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnHammerWhite
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnHammerWhite);
            }
        }

        /// <summary>
        /// Gets the picLogo of type Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter picLogo
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_picLogo);
            }
        }

        /// <summary>
        /// Gets the MultiPicture1 of type Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter MultiPicture1
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_MultiPicture1);
            }
        }

        /// <summary>
        /// Gets the Picture1 of type Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter Picture1
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_Picture1);
            }
        }

        /// <summary>
        /// Gets the txtCalc of type Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter txtCalc
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_txtCalc);
            }
        }

        /// <summary>
        /// Gets the Button2 of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter Button2
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_Button2);
            }
        }

        /// <summary>
        /// Gets the RebootButton of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter RebootButton
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_RebootButton);
            }
        }

        /// <summary>
        /// Gets the btnEnglish of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnEnglish
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnEnglish);
            }
        }

        /// <summary>
        /// Gets the Button1 of type Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter Button1
        {
            get
            {
                return base.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_Button1);
            }
        }
        #endregion Controls
    }
}
