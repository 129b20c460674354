/*
 * Builds the Background screen: creates its buttons, clock, labels and pictures, calls BeginInit
 * on most of them, sets their layout and styling, then continues setup through four further
 * initialization parts, in order.
 */
namespace Peldevio.ApplicationFramework.Generated
{
    
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Common;
    using Peldevio.ApplicationFramework.Controls;
    using Peldevio.ApplicationFramework.Common.Graphics.Logic;
    using Peldevio.ApplicationFramework.Common.Dynamics;
    using Peldevio.ApplicationFramework.Controls.Symbol;
    
    
    public partial class Background : Peldevio.ApplicationFramework.Controls.Controls.Form
    {
        
        /// <summary>
        /// Each control is created and put into ISupportInitialize mode before any of its
        /// properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.brushdynamicsconvertercf9 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF();
            this.brushdynamicsconvertercf8 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF();
            this.brushdynamicsconvertercf7 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF();
            this.brushdynamicsconvertercf6 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF();
            this.brushdynamicsconvertercf5 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF();
            this.brushdynamicsconvertercf4 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF();
            this.brushdynamicsconvertercf3 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF();
            this.brushdynamicsconvertercf2 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF();
            this.brushdynamicsconvertercf1 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushDynamicsConverterCF();
            this.components = new System.ComponentModel.Container();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper1 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper2 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper3 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper4 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper5 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper6 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper7 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper8 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushcfinterval1 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushcfinterval2 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushcfinterval3 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper9 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushcfinterval4 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushcfinterval5 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushcfinterval6 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper10 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushcfinterval7 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushcfinterval8 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushcfinterval9 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper11 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushcfinterval10 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushcfinterval11 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval brushcfinterval12 = new Peldevio.ApplicationFramework.Common.Dynamics.BrushCFInterval();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper12 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            this.m_btnLogout = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnHome = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnJob = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnTub = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnTrend = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnHammer = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_DigitalClock3 = new Peldevio.ApplicationFramework.Controls.Controls.DigitalClockCF();
            this.m_Button16 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_Button18 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnRussian = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnSpanish = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnFrench = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnTurkish = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnChinese = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnIndo = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnHindi = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnPolish = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_SymbolControl3 = new Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF();
            this.m_btnBlank = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnStart = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnNext = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnHold = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnAbort = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnResume = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_SymbolControl2 = new Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF();
            this.m_AnalogNumeric30 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric1 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text2 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text38 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_btnHomeWhite = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnJobWhite = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnTubWhite = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnTrendWhite = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnHammerWhite = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_picLogo = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
            this.m_MultiPicture1 = new Peldevio.ApplicationFramework.Controls.Symbol.SymbolCF();
            this.m_Picture1 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
            this.m_txtCalc = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Button2 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_RebootButton = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnEnglish = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_Button1 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnLogout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnTub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnTrend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnHammer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DigitalClock3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Button16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Button18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnRussian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnSpanish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnFrench)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnTurkish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnChinese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnIndo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnHindi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnPolish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnBlank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnResume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnHomeWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnJobWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnTubWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnTrendWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnHammerWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_MultiPicture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Button2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RebootButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnEnglish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Button1)).BeginInit();
            this.SuspendLayout();
            // 
            // Background
            // 
            this.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.BorderStyle = Peldevio.ApplicationFramework.Interfaces.ScreenBorderStyle.ThickSolid;
            this.ControlBox = false;
            // 
            // m_btnLogout
            // 
            this.m_btnLogout.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(192, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_btnLogout.BlinkDynamicsValue = false;
            this.m_btnLogout.Bold = true;
            this.m_btnLogout.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_btnLogout.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(3D, 1D, 3D, 3D);
            this.m_btnLogout.EnabledDynamicsValue = true;
            this.m_btnLogout.FontFamily = "Arial Unicode MS";
            this.m_btnLogout.FontSizePixels = 11;
            this.m_btnLogout.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
            this.m_btnLogout.Height = 43;
            this.m_btnLogout.IndicatorMargin = null;
            this.m_btnLogout.Left = 680;
            this.m_btnLogout.MultiLine = true;
            this.m_btnLogout.Name = "m_btnLogout";
            this.m_btnLogout.ScreenOwnerName = "Background";
            this.m_btnLogout.StyleName = "Chrome";
            this.m_btnLogout.SymbolIntervalMapper = symbolintervalmapper1;
            this.m_btnLogout.TextHeight = 24;
            this.m_btnLogout.TextMargin = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(2D, 0D, 2D, 2D);
            this.m_btnLogout.TextValue = 0;
            this.m_btnLogout.TextWidth = 87;
            this.m_btnLogout.Top = 440;
            this.m_btnLogout.Value = 0;
            this.m_btnLogout.VisibleDynamicsValue = true;
            this.m_btnLogout.Width = 93;
            this.m_btnLogout.WordWrap = true;
            // 
            // m_btnHome
            // 
            this.m_btnHome.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(114, 202, 19), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_btnHome.BlinkDynamicsValue = false;
            this.m_btnHome.Bold = true;
            this.m_btnHome.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_btnHome.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(3D, 3D, 3D, 0D);
            this.m_btnHome.EnabledDynamicsValue = true;
            this.m_btnHome.FontSizePixels = 18;
            this.m_btnHome.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
            this.m_btnHome.Height = 60;
            this.m_btnHome.ImageMargin = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(0D, 1D, 6D, 1D);
            this.m_btnHome.ImageStretch = true;
            this.m_btnHome.IndicatorMargin = null;
            this.m_btnHome.Left = 103;
            this.m_btnHome.MultiLine = true;
            this.m_btnHome.Name = "m_btnHome";
            this.m_btnHome.ScreenOwnerName = "Background";
            this.m_btnHome.StyleName = "Chrome";
            this.m_btnHome.SymbolHeight = 56;
            this.m_btnHome.SymbolIntervalMapper = symbolintervalmapper2;
            this.m_btnHome.SymbolName = "home3_less perspective";
            this.m_btnHome.SymbolWidth = 56;
            this.m_btnHome.TextHeight = 22;
            this.m_btnHome.TextValue = 0;
            this.m_btnHome.TextWidth = 84;
            this.m_btnHome.Top = 8;
            this.m_btnHome.Value = 0;
            this.m_btnHome.VisibleDynamicsValue = true;
            this.m_btnHome.Width = 90;
            // 
            // m_btnJob
            // 
            this.m_btnJob.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(192, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_btnJob.BlinkDynamicsValue = false;
            this.m_btnJob.Bold = true;
            this.m_btnJob.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_btnJob.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(3D, 3D, 3D, 0D);
            this.m_btnJob.EnabledDynamicsValue = true;
            this.m_btnJob.FontSizePixels = 18;
            this.m_btnJob.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
            this.m_btnJob.Height = 60;
            this.m_btnJob.ImageMargin = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(20D, 5D, 20D, 5D);
            this.m_btnJob.ImageStretch = true;
            this.m_btnJob.IndicatorMargin = null;
            this.m_btnJob.Left = 192;
            this.m_btnJob.LockAspectRatio = false;
            this.m_btnJob.MultiLine = true;
            this.m_btnJob.Name = "m_btnJob";
            this.m_btnJob.ScreenOwnerName = "Background";
            this.m_btnJob.StyleName = "Chrome";
            this.m_btnJob.SymbolHeight = 48;
            this.m_btnJob.SymbolIntervalMapper = symbolintervalmapper3;
            this.m_btnJob.SymbolName = "job setup2 perspective";
            this.m_btnJob.SymbolWidth = 48;
            this.m_btnJob.TextHeight = 22;
            this.m_btnJob.TextValue = 0;
            this.m_btnJob.TextWidth = 84;
            this.m_btnJob.Top = 8;
            this.m_btnJob.Value = 0;
            this.m_btnJob.VisibleDynamicsValue = true;
            this.m_btnJob.Width = 90;
            // 
            // m_btnTub
            // 
            this.m_btnTub.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 114, 188), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_btnTub.BlinkDynamicsValue = false;
            this.m_btnTub.Bold = true;
            this.m_btnTub.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_btnTub.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(3D, 3D, 3D, 0D);
            this.m_btnTub.EnabledDynamicsValue = true;
            this.m_btnTub.FontSizePixels = 18;
            this.m_btnTub.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
            this.m_btnTub.Height = 67;
            this.m_btnTub.ImageMargin = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF();
            this.m_btnTub.IndicatorMargin = null;
            this.m_btnTub.Left = 458;
            this.m_btnTub.MultiLine = true;
            this.m_btnTub.Name = "m_btnTub";
            this.m_btnTub.ScreenOwnerName = "Background";
            this.m_btnTub.StyleName = "Chrome";
            this.m_btnTub.SymbolHeight = 57;
            this.m_btnTub.SymbolIntervalMapper = symbolintervalmapper4;
            this.m_btnTub.SymbolName = "cyantabtankcas";
            this.m_btnTub.SymbolTransparent = true;
            this.m_btnTub.SymbolWidth = 90;
            this.m_btnTub.TextHeight = 22;
            this.m_btnTub.TextMargin = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF();
            this.m_btnTub.TextValue = 0;
            this.m_btnTub.TextWidth = 90;
            this.m_btnTub.Top = 3;
            this.m_btnTub.Transparent = true;
            this.m_btnTub.Value = 0;
            this.m_btnTub.VisibleDynamicsValue = true;
            this.m_btnTub.Width = 92;
            this.m_btnTub.WordWrap = true;
            // 
            // m_btnTrend
            // 
            this.m_btnTrend.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 25, 118), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_btnTrend.BlinkDynamicsValue = false;
            this.m_btnTrend.Bold = true;
            this.m_btnTrend.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_btnTrend.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(3D, 3D, 3D, 0D);
            this.m_btnTrend.EnabledDynamicsValue = true;
            this.m_btnTrend.FontSizePixels = 18;
            this.m_btnTrend.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
            this.m_btnTrend.Height = 60;
            this.m_btnTrend.ImageMargin = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(2D, 3D, 2D, 3D);
            this.m_btnTrend.IndicatorMargin = null;
            this.m_btnTrend.Left = 370;
            this.m_btnTrend.MultiLine = true;
            this.m_btnTrend.Name = "m_btnTrend";
            this.m_btnTrend.ScreenOwnerName = "Background";
            this.m_btnTrend.StyleName = "Chrome";
            this.m_btnTrend.SymbolHeight = 52;
            this.m_btnTrend.SymbolIntervalMapper = symbolintervalmapper5;
            this.m_btnTrend.SymbolName = "trend_color_perspective";
            this.m_btnTrend.SymbolWidth = 52;
            this.m_btnTrend.TextHeight = 22;
            this.m_btnTrend.TextValue = 0;
            this.m_btnTrend.TextWidth = 84;
            this.m_btnTrend.Top = 8;
            this.m_btnTrend.Value = 0;
            this.m_btnTrend.VisibleDynamicsValue = true;
            this.m_btnTrend.Width = 90;
            // 
            // m_btnHammer
            // 
            this.m_btnHammer.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(2, 147, 35), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_btnHammer.BlinkDynamicsValue = false;
            this.m_btnHammer.Bold = true;
            this.m_btnHammer.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_btnHammer.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(3D, 3D, 3D, 0D);
            this.m_btnHammer.EnabledDynamicsValue = true;
            this.m_btnHammer.FontSizePixels = 18;
            this.m_btnHammer.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
            this.m_btnHammer.Height = 60;
            this.m_btnHammer.ImageMargin = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(8D, 4D, 12D, 4D);
            this.m_btnHammer.IndicatorMargin = null;
            this.m_btnHammer.Left = 282;
            this.m_btnHammer.MultiLine = true;
            this.m_btnHammer.Name = "m_btnHammer";
            this.m_btnHammer.ScreenOwnerName = "Background";
            this.m_btnHammer.StyleName = "Chrome";
            this.m_btnHammer.SymbolHeight = 47;
            this.m_btnHammer.SymbolIntervalMapper = symbolintervalmapper6;
            this.m_btnHammer.SymbolName = "hammer_and_triangle10";
            this.m_btnHammer.SymbolWidth = 46;
            this.m_btnHammer.TextHeight = 22;
            this.m_btnHammer.TextValue = 0;
            this.m_btnHammer.TextWidth = 84;
            this.m_btnHammer.Top = 8;
            this.m_btnHammer.Value = 0;
            this.m_btnHammer.VisibleDynamicsValue = true;
            this.m_btnHammer.Width = 90;
            this.m_btnHammer.WordWrap = true;
            // 
            // m_DigitalClock3
            // 
            this.m_DigitalClock3.BlinkDynamicsValue = false;
            this.m_DigitalClock3.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.DateTimeDisplayFormat.LongTime;
            this.m_DigitalClock3.EnabledDynamicsValue = true;
            this.m_DigitalClock3.FontSizePixels = 17;
            this.m_DigitalClock3.Height = 23;
            this.m_DigitalClock3.Left = 664;
            this.m_DigitalClock3.Name = "m_DigitalClock3";
            this.m_DigitalClock3.ScreenOwnerName = "Background";
            this.m_DigitalClock3.ShowDayOfWeek = false;
            this.m_DigitalClock3.ShowSeconds = true;
            this.m_DigitalClock3.Text = "4:11:16 PM";
            this.m_DigitalClock3.Top = 58;
            this.m_DigitalClock3.VisibleDynamicsValue = true;
            this.m_DigitalClock3.Width = 112;
            // 
            // m_Button16
            // 
            this.m_Button16.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_Button16.BlinkDynamicsValue = false;
            this.m_Button16.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_Button16.EnabledDynamicsValue = true;
            this.m_Button16.FontSizePixels = 10;
            this.m_Button16.Height = 53;
            this.m_Button16.ImageHorizontalAlignment = "Left";
            this.m_Button16.ImageVerticalAlignment = "Top";
            this.m_Button16.IndicatorMargin = null;
            this.m_Button16.Left = 10;
            this.m_Button16.Name = "m_Button16";
            this.m_Button16.ScreenOwnerName = "Background";
            this.m_Button16.SymbolHeight = 45;
            this.m_Button16.SymbolIntervalMapper = symbolintervalmapper7;
            this.m_Button16.SymbolName = "left arrow (2)";
            this.m_Button16.SymbolWidth = 29;
            this.m_Button16.TextHeight = 12;
            this.m_Button16.TextValue = 0;
            this.m_Button16.TextWidth = 33;
            this.m_Button16.Top = 12;
            this.m_Button16.Transparent = true;
            this.m_Button16.Value = 0;
            this.m_Button16.VisibleDynamicsValue = true;
            this.m_Button16.Width = 41;
            // 
            // m_Button18
            // 
            this.m_Button18.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_Button18.BlinkDynamicsValue = false;
            this.m_Button18.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_Button18.EnabledDynamicsValue = true;
            this.m_Button18.FontSizePixels = 10;
            this.m_Button18.Height = 53;
            this.m_Button18.ImageHorizontalAlignment = "Left";
            this.m_Button18.ImageVerticalAlignment = "Top";
            this.m_Button18.IndicatorMargin = null;
            this.m_Button18.Left = 56;
            this.m_Button18.Name = "m_Button18";
            this.m_Button18.ScreenOwnerName = "Background";
            this.m_Button18.SymbolHeight = 45;
            this.m_Button18.SymbolIntervalMapper = symbolintervalmapper8;
            this.m_Button18.SymbolName = "big right arrow";
            this.m_Button18.SymbolWidth = 29;
            this.m_Button18.TextHeight = 12;
            this.m_Button18.TextValue = 0;
            this.m_Button18.TextWidth = 33;
            this.m_Button18.Top = 12;
            this.m_Button18.Transparent = true;
            this.m_Button18.Value = 0;
            this.m_Button18.VisibleDynamicsValue = true;
            this.m_Button18.Width = 41;
            // 
            // m_btnRussian
            // 
            this.m_btnRussian.BlinkDynamicsValue = false;
            this.m_btnRussian.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_btnRussian.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            brushcfinterval1.End = 1D;
            brushcfinterval1.Start = 1D;
            brushcfinterval1.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 242, 10), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.ToBottom);
            this.brushdynamicsconvertercf1.BrushIntervalMapper.DefaultValue = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 242, 10), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.ToBottom);
            brushcfinterval2.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.White, System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            brushcfinterval3.End = 20D;
            brushcfinterval3.Start = 2D;
            brushcfinterval3.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.White, System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.brushdynamicsconvertercf1.BrushIntervalMapper.Intervals.Add(brushcfinterval1);
            this.brushdynamicsconvertercf1.BrushIntervalMapper.Intervals.Add(brushcfinterval2);
            this.brushdynamicsconvertercf1.BrushIntervalMapper.Intervals.Add(brushcfinterval3);
            this.m_btnRussian.EnabledDynamicsValue = true;
            this.m_btnRussian.FontSizePixels = 10;
            this.m_btnRussian.Height = 19;
            this.m_btnRussian.IndicatorMargin = null;
            this.m_btnRussian.Left = 641;
            this.m_btnRussian.Name = "m_btnRussian";
            this.m_btnRussian.ScreenOwnerName = "Background";
            this.m_btnRussian.SymbolIntervalMapper = symbolintervalmapper9;
            this.m_btnRussian.TextHeight = 12;
            this.m_btnRussian.TextValue = 0;
            this.m_btnRussian.TextWidth = 41;
            this.m_btnRussian.Top = 23;
            this.m_btnRussian.Value = 0;
            this.m_btnRussian.Visible = false;
            this.m_btnRussian.VisibleDynamicsValue = true;
            this.m_btnRussian.Width = 51;
            // 
            // m_btnSpanish
            // 
            this.m_btnSpanish.BlinkDynamicsValue = false;
            this.m_btnSpanish.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_btnSpanish.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            brushcfinterval4.End = 2D;
            brushcfinterval4.Start = 2D;
            brushcfinterval4.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 242, 10), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.ToBottom);
            this.brushdynamicsconvertercf2.BrushIntervalMapper.DefaultValue = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 242, 10), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.ToBottom);
            brushcfinterval5.End = 1D;
            brushcfinterval5.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.White, System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            brushcfinterval6.End = 20D;
            brushcfinterval6.Start = 3D;
            brushcfinterval6.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.White, System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.brushdynamicsconvertercf2.BrushIntervalMapper.Intervals.Add(brushcfinterval4);
            this.brushdynamicsconvertercf2.BrushIntervalMapper.Intervals.Add(brushcfinterval5);
            this.brushdynamicsconvertercf2.BrushIntervalMapper.Intervals.Add(brushcfinterval6);
            this.m_btnSpanish.EnabledDynamicsValue = true;
            this.m_btnSpanish.FontSizePixels = 10;
            this.m_btnSpanish.Height = 19;
            this.m_btnSpanish.IndicatorMargin = null;
            this.m_btnSpanish.Left = 641;
            this.m_btnSpanish.Name = "m_btnSpanish";
            this.m_btnSpanish.ScreenOwnerName = "Background";
            this.m_btnSpanish.SymbolIntervalMapper = symbolintervalmapper10;
            this.m_btnSpanish.TextHeight = 12;
            this.m_btnSpanish.TextValue = 0;
            this.m_btnSpanish.TextWidth = 41;
            this.m_btnSpanish.Top = 44;
            this.m_btnSpanish.Value = 0;
            this.m_btnSpanish.Visible = false;
            this.m_btnSpanish.VisibleDynamicsValue = true;
            this.m_btnSpanish.Width = 51;
            // 
            // m_btnFrench
            // 
            this.m_btnFrench.BlinkDynamicsValue = false;
            this.m_btnFrench.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_btnFrench.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            brushcfinterval7.End = 5D;
            brushcfinterval7.Start = 5D;
            brushcfinterval7.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 242, 10), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.ToBottom);
            this.brushdynamicsconvertercf3.BrushIntervalMapper.DefaultValue = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 242, 10), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.ToBottom);
            brushcfinterval8.End = 4D;
            brushcfinterval8.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.White, System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            brushcfinterval9.End = 20D;
            brushcfinterval9.Start = 6D;
            brushcfinterval9.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.White, System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.brushdynamicsconvertercf3.BrushIntervalMapper.Intervals.Add(brushcfinterval7);
            this.brushdynamicsconvertercf3.BrushIntervalMapper.Intervals.Add(brushcfinterval8);
            this.brushdynamicsconvertercf3.BrushIntervalMapper.Intervals.Add(brushcfinterval9);
            this.m_btnFrench.EnabledDynamicsValue = true;
            this.m_btnFrench.FontSizePixels = 10;
            this.m_btnFrench.Height = 19;
            this.m_btnFrench.IndicatorMargin = null;
            this.m_btnFrench.Left = 747;
            this.m_btnFrench.Name = "m_btnFrench";
            this.m_btnFrench.ScreenOwnerName = "Background";
            this.m_btnFrench.SymbolIntervalMapper = symbolintervalmapper11;
            this.m_btnFrench.TextHeight = 12;
            this.m_btnFrench.TextValue = 0;
            this.m_btnFrench.TextWidth = 41;
            this.m_btnFrench.Top = 44;
            this.m_btnFrench.Value = 0;
            this.m_btnFrench.Visible = false;
            this.m_btnFrench.VisibleDynamicsValue = true;
            this.m_btnFrench.Width = 51;
            // 
            // m_btnTurkish
            // 
            this.m_btnTurkish.BlinkDynamicsValue = false;
            this.m_btnTurkish.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.m_btnTurkish.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            brushcfinterval10.End = 4D;
            brushcfinterval10.Start = 4D;
            brushcfinterval10.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 242, 10), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.ToBottom);
            this.brushdynamicsconvertercf4.BrushIntervalMapper.DefaultValue = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 242, 10), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.ToBottom);
            brushcfinterval11.End = 3D;
            brushcfinterval11.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.White, System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            brushcfinterval12.End = 20D;
            brushcfinterval12.Start = 5D;
            brushcfinterval12.Value = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.White, System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRight);
            this.brushdynamicsconvertercf4.BrushIntervalMapper.Intervals.Add(brushcfinterval10);
            this.brushdynamicsconvertercf4.BrushIntervalMapper.Intervals.Add(brushcfinterval11);
            this.brushdynamicsconvertercf4.BrushIntervalMapper.Intervals.Add(brushcfinterval12);
            this.m_btnTurkish.EnabledDynamicsValue = true;
            this.m_btnTurkish.FontSizePixels = 10;
            this.m_btnTurkish.Height = 19;
            this.m_btnTurkish.IndicatorMargin = null;
            this.m_btnTurkish.Left = 747;
            this.m_btnTurkish.Name = "m_btnTurkish";
            this.m_btnTurkish.ScreenOwnerName = "Background";
            this.m_btnTurkish.SymbolIntervalMapper = symbolintervalmapper12;
            this.m_btnTurkish.TextHeight = 12;
            this.m_btnTurkish.TextValue = 0;
            this.m_btnTurkish.TextWidth = 41;
            this.m_btnTurkish.Top = 23;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();

        }
    }
}
