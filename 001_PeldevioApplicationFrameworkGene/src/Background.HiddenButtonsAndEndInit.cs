/*
 * Completes the Background screen by configuring five hidden controls, registering the controls
 * for drawing, and making the form a borderless 800x600 modal screen, then ending their
 * initialization.
 */
#pragma warning disable 1591
#pragma warning restore 1591

namespace Peldevio.ApplicationFramework.Generated
{
    #region Imports
    
	using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
	using Peldevio.ApplicationFramework.Common.Graphics.Logic;
    using Peldevio.ApplicationFramework.Common.Dynamics;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Controls.Controls;

    #endregion

    public partial class Background : Peldevio.ApplicationFramework.Controls.Controls.Form
    {
        /// <summary>
        /// Each new SymbolIntervalMapper is assigned to exactly one button, so no two buttons share
        /// a mapper.
        /// </summary>
        private void InitializeComponentPart5()
        {
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper96 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper97 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper98 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolintervalmapper99 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            // m_txtCalc
            this.m_txtCalc.EnabledDynamicsValue = true;
            this.m_txtCalc.FontFamily = "Arial Unicode MS";
            this.m_txtCalc.FontSizePixels = 18;
            this.m_txtCalc.Height = 25;
            this.m_txtCalc.Left = 669;
            this.m_txtCalc.Name = "m_txtCalc";
            this.m_txtCalc.ScreenOwnerName = "Background";
            this.m_txtCalc.TextHorizontalAlignment = "Center";
            this.m_txtCalc.Top = 0;
            this.m_txtCalc.Visible = false;
            this.m_txtCalc.VisibleDynamicsValue = true;
            this.m_txtCalc.Width = 104;
            // m_Button2
            this.m_Button2.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
            this.m_Button2.BlinkDynamicsValue = false;
            this.m_Button2.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Button2.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1, 1, 1, 1);
            this.m_Button2.EnabledDynamicsValue = true;
            this.m_Button2.FontSizePixels = 10;
            this.m_Button2.Height = 30;
            this.m_Button2.IndicatorMargin = null;
            this.m_Button2.Left = 740;
            this.m_Button2.Name = "m_Button2";
            this.m_Button2.ScreenOwnerName = "Background";
            this.m_Button2.SymbolIntervalMapper = symbolintervalmapper96;
            this.m_Button2.TextHeight = 12;
            this.m_Button2.TextValue = 0;
            this.m_Button2.TextWidth = 45;
            this.m_Button2.Top = 479;
            this.m_Button2.Value = 0;
            this.m_Button2.Visible = false;
            this.m_Button2.Width = 55;
            // m_RebootButton
            this.m_RebootButton.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
            this.m_RebootButton.BlinkDynamicsValue = false;
            this.m_RebootButton.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_RebootButton.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1, 1, 1, 1);
            this.m_RebootButton.EnabledDynamicsValue = true;
            this.m_RebootButton.FontSizePixels = 10;
            this.m_RebootButton.Height = 30;
            this.m_RebootButton.IndicatorMargin = null;
            this.m_RebootButton.Left = 718;
            this.m_RebootButton.Name = "m_RebootButton";
            this.m_RebootButton.ScreenOwnerName = "Background";
            this.m_RebootButton.SymbolIntervalMapper = symbolintervalmapper97;
            this.m_RebootButton.TextHeight = 12;
            this.m_RebootButton.TextValue = 0;
            this.m_RebootButton.TextWidth = 50;
            this.m_RebootButton.Top = 520;
            this.m_RebootButton.Value = 0;
            this.m_RebootButton.Visible = false;
            this.m_RebootButton.Width = 60;
            // m_btnEnglish
            this.m_btnEnglish.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_btnEnglish.BlinkDynamicsValue = false;
            this.m_btnEnglish.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_btnEnglish.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1, 1, 1, 1);
            this.m_btnEnglish.EnabledDynamicsValue = true;
            this.m_btnEnglish.FontSizePixels = 10;
            this.m_btnEnglish.Height = 38;
            this.m_btnEnglish.IndicatorMargin = null;
            this.m_btnEnglish.Left = 641;
            this.m_btnEnglish.Name = "m_btnEnglish";
            this.m_btnEnglish.ScreenOwnerName = "Background";
            this.m_btnEnglish.SymbolIntervalMapper = symbolintervalmapper98;
            this.m_btnEnglish.TextHeight = 12;
            this.m_btnEnglish.TextValue = 0;
            this.m_btnEnglish.TextWidth = 50;
            this.m_btnEnglish.Top = 516;
            this.m_btnEnglish.Value = 0;
            this.m_btnEnglish.Visible = false;
            this.m_btnEnglish.VisibleDynamicsValue = true;
            this.m_btnEnglish.Width = 60;
            // m_Button1
            this.m_Button1.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
            this.m_Button1.BlinkDynamicsValue = false;
            this.m_Button1.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Button1.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1, 1, 1, 1);
            this.m_Button1.EnabledDynamicsValue = true;
            this.m_Button1.FontSizePixels = 10;
            this.m_Button1.Height = 30;
            this.m_Button1.IndicatorMargin = null;
            this.m_Button1.Left = 677;
            this.m_Button1.Name = "m_Button1";
            this.m_Button1.ScreenOwnerName = "Background";
            this.m_Button1.SymbolIntervalMapper = symbolintervalmapper99;
            this.m_Button1.TextHeight = 12;
            this.m_Button1.TextValue = 0;
            this.m_Button1.TextWidth = 45;
            this.m_Button1.Top = 479;
            this.m_Button1.Value = 0;
            this.m_Button1.Visible = false;
            this.m_Button1.Width = 55;
            // Background
            this.DrawingPrimitives.Add(this.m_btnLogout);
            this.DrawingPrimitives.Add(this.m_btnHome);
            this.DrawingPrimitives.Add(this.m_btnJob);
            this.DrawingPrimitives.Add(this.m_btnTub);
            this.DrawingPrimitives.Add(this.m_btnTrend);
            this.DrawingPrimitives.Add(this.m_btnHammer);
            this.DrawingPrimitives.Add(this.m_DigitalClock3);
            this.DrawingPrimitives.Add(this.m_Button16);
            this.DrawingPrimitives.Add(this.m_Button18);
            this.DrawingPrimitives.Add(this.m_btnRussian);
            this.DrawingPrimitives.Add(this.m_btnSpanish);
            this.DrawingPrimitives.Add(this.m_btnFrench);
            this.DrawingPrimitives.Add(this.m_btnTurkish);
            this.DrawingPrimitives.Add(this.m_btnChinese);
            this.DrawingPrimitives.Add(this.m_btnIndo);
            this.DrawingPrimitives.Add(this.m_btnHindi);
            this.DrawingPrimitives.Add(this.m_btnPolish);
            this.DrawingPrimitives.Add(this.m_SymbolControl3);
            this.DrawingPrimitives.Add(this.m_btnBlank);
            this.DrawingPrimitives.Add(this.m_btnStart);
            this.DrawingPrimitives.Add(this.m_btnNext);
            this.DrawingPrimitives.Add(this.m_btnHold);
            this.DrawingPrimitives.Add(this.m_btnAbort);
            this.DrawingPrimitives.Add(this.m_btnResume);
            this.DrawingPrimitives.Add(this.m_SymbolControl2);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric30);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric1);
            this.DrawingPrimitives.Add(this.m_Text2);
            this.DrawingPrimitives.Add(this.m_Text38);
            this.DrawingPrimitives.Add(this.m_btnHomeWhite);
            this.DrawingPrimitives.Add(this.m_btnJobWhite);
            this.DrawingPrimitives.Add(this.m_btnTubWhite);
            this.DrawingPrimitives.Add(this.m_btnTrendWhite);
            this.DrawingPrimitives.Add(this.m_btnHammerWhite);
            this.DrawingPrimitives.Add(this.m_picLogo);
            this.DrawingPrimitives.Add(this.m_MultiPicture1);
            this.DrawingPrimitives.Add(this.m_Picture1);
            this.DrawingPrimitives.Add(this.m_txtCalc);
            this.DrawingPrimitives.Add(this.m_Button2);
            this.DrawingPrimitives.Add(this.m_RebootButton);
            this.DrawingPrimitives.Add(this.m_btnEnglish);
            this.DrawingPrimitives.Add(this.m_Button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.InstanceName = null;
            this.Location = new System.Drawing.Point(0, 0);
            this.ModalScreen = true;
            this.Name = "Background";
            this.PopupScreen = false;
            this.ScreenID = null;
            this.ScreenTitle = "Background";
            this.StyleName = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.m_btnLogout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnTub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnTrend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnHammer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DigitalClock3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Button16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Button18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnRussian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnSpanish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnFrench)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnTurkish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnChinese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnIndo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnHindi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnPolish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnBlank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnHold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnResume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnHomeWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnJobWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnTubWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnTrendWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnHammerWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_MultiPicture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtCalc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Button2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RebootButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnEnglish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Button1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
