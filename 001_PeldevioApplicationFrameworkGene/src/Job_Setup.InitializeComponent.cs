/*
 * Lays out an 800x600 modal screen of framed panels, labels, validated numeric entry fields and
 * three symbol buttons, each placed at fixed pixel coordinates.
 */
namespace Peldevio.ApplicationFramework.Generated
{
    using Common.Dynamics;
    using Peldevio.ApplicationFramework;
    using Peldevio.ApplicationFramework.Common;
    using Peldevio.ApplicationFramework.Common.Graphics.Logic;
    using Peldevio.ApplicationFramework.Controls;
    using Peldevio.ApplicationFramework.Controls.Controls;
    using Peldevio.ApplicationFramework.Controls.Symbol;
    using Peldevio.ApplicationFramework.Interfaces;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Resources;
    
    
    public partial class Job_Setup : Background
    {
        /// <summary>
        /// Property setting is bracketed by BeginInit/SuspendLayout and EndInit/ResumeLayout, so
        /// each control applies its settings as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.messagelibrarydynamicsconvertercf1 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryDynamicsConverterCF();
            this.components = new System.ComponentModel.Container();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolIntervalMapperCF1 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolIntervalMapperCF2 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolIntervalMapperCF3 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver messageLibraryGroupResolverCF2 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver();
            this.m_Rectangle2 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Rectangle5 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Rectangle1 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_numStage = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text7 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_AnalogNumeric5 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric8 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text12 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_AnalogNumeric9 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text13 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_AnalogNumeric10 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text14 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_AnalogNumeric11 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text15 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Rectangle3 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Text1 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Rectangle6 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Text11 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_AnalogNumeric12 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text16 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_AnalogNumeric13 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text17 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text20 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text21 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text22 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text23 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text24 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_btnNext = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnCopy = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnPrev = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_Text25 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Picture2 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
            this.m_AnalogNumeric1 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text2 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_AnalogNumeric2 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text3 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_AnalogNumeric3 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text4 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_AnalogNumeric4 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text5 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_AnalogNumeric6 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text6 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_AnalogNumeric7 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text8 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text9 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text9)).BeginInit();
            this.SuspendLayout();
            // 
            // Background
            // 
            this.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.BorderStyle = Peldevio.ApplicationFramework.Interfaces.ScreenBorderStyle.FixedSingle;
            this.ControlBox = false;
            // 
            // m_Rectangle2
            // 
            this.m_Rectangle2.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle2.BlinkDynamicsValue = false;
            this.m_Rectangle2.EnabledDynamicsValue = true;
            this.m_Rectangle2.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_Rectangle2.Height = 99;
            this.m_Rectangle2.Left = 29;
            this.m_Rectangle2.Name = "m_Rectangle2";
            this.m_Rectangle2.ScreenOwnerName = "Job_Setup";
            this.m_Rectangle2.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_Rectangle2.Top = 128;
            this.m_Rectangle2.VisibleDynamicsValue = true;
            this.m_Rectangle2.Width = 247;
            // 
            // m_Rectangle5
            // 
            this.m_Rectangle5.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle5.BlinkDynamicsValue = false;
            this.m_Rectangle5.EnabledDynamicsValue = true;
            this.m_Rectangle5.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_Rectangle5.Height = 332;
            this.m_Rectangle5.Left = 275;
            this.m_Rectangle5.Name = "m_Rectangle5";
            this.m_Rectangle5.ScreenOwnerName = "Job_Setup";
            this.m_Rectangle5.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_Rectangle5.Top = 242;
            this.m_Rectangle5.VisibleDynamicsValue = true;
            this.m_Rectangle5.Width = 250;
            // 
            // m_Rectangle1
            // 
            this.m_Rectangle1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle1.BlinkDynamicsValue = false;
            this.m_Rectangle1.EnabledDynamicsValue = true;
            this.m_Rectangle1.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_Rectangle1.Height = 327;
            this.m_Rectangle1.Left = 29;
            this.m_Rectangle1.Name = "m_Rectangle1";
            this.m_Rectangle1.ScreenOwnerName = "Job_Setup";
            this.m_Rectangle1.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_Rectangle1.Top = 247;
            this.m_Rectangle1.VisibleDynamicsValue = true;
            this.m_Rectangle1.Width = 247;
            // 
            // m_numStage
            // 
            this.m_numStage.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
            this.m_numStage.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStage.BlinkDynamicsValue = false;
            this.m_numStage.Bold = true;
            this.m_numStage.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_numStage.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStage.EnabledDynamicsValue = true;
            this.m_numStage.FontFamily = "Arial Unicode MS";
            this.m_numStage.FontSizePixels = 24;
            this.m_numStage.Height = 39;
            this.m_numStage.Left = 430;
            this.m_numStage.MaxNumberOfCharacters = 3;
            this.m_numStage.MaxValue = 100D;
            this.m_numStage.MinValue = 1D;
            this.m_numStage.Name = "m_numStage";
            this.m_numStage.ScreenOwnerName = "Job_Setup";
            this.m_numStage.Top = 80;
            this.m_numStage.ValidateValueOnInput = true;
            this.m_numStage.VisibleDynamicsValue = true;
            this.m_numStage.Width = 72;
            // 
            // m_Text7
            // 
            this.m_Text7.AutoSize = false;
            this.m_Text7.BlinkDynamicsValue = false;
            this.m_Text7.Bold = true;
            this.m_Text7.EnabledDynamicsValue = true;
            this.m_Text7.FontFamily = "Arial Unicode MS";
            this.m_Text7.FontSizePixels = 11;
            this.m_Text7.Height = 57;
            this.m_Text7.Left = 16;
            this.m_Text7.MultiLine = true;
            this.m_Text7.Name = "m_Text7";
            this.m_Text7.ScreenOwnerName = "Job_Setup";
            this.m_Text7.TextHorizontalAlignment = "Right";
            this.m_Text7.TextVerticalAlignment = "Center";
            this.m_Text7.Top = 70;
            this.m_Text7.VisibleDynamicsValue = true;
            this.m_Text7.Width = 410;
            this.m_Text7.WordWrap = true;
            // 
            // m_AnalogNumeric5
            // 
            this.m_AnalogNumeric5.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
            this.m_AnalogNumeric5.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric5.BlinkDynamicsValue = false;
            this.m_AnalogNumeric5.Bold = true;
            this.m_AnalogNumeric5.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_AnalogNumeric5.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric5.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Integer;
            this.m_AnalogNumeric5.EnabledDynamicsValue = true;
            this.m_AnalogNumeric5.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric5.FontSizePixels = 18;
            this.m_AnalogNumeric5.Height = 38;
            this.m_AnalogNumeric5.Left = 44;
            this.m_AnalogNumeric5.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric5.MaxValue = 999999999999D;
            this.m_AnalogNumeric5.Name = "m_AnalogNumeric5";
            this.m_AnalogNumeric5.ScreenOwnerName = "Job_Setup";
            this.m_AnalogNumeric5.Top = 173;
            this.m_AnalogNumeric5.ValidateValueOnInput = true;
            this.m_AnalogNumeric5.VisibleDynamicsValue = true;
            this.m_AnalogNumeric5.Width = 127;
            // 
            // m_AnalogNumeric8
            // 
            this.m_AnalogNumeric8.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
            this.m_AnalogNumeric8.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric8.BlinkDynamicsValue = false;
            this.m_AnalogNumeric8.Bold = true;
            this.m_AnalogNumeric8.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_AnalogNumeric8.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric8.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Integer;
            this.m_AnalogNumeric8.EnabledDynamicsValue = true;
            this.m_AnalogNumeric8.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric8.FontSizePixels = 18;
            this.m_AnalogNumeric8.Height = 38;
            this.m_AnalogNumeric8.Left = 430;
            this.m_AnalogNumeric8.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric8.MaxValue = 99999D;
            this.m_AnalogNumeric8.Name = "m_AnalogNumeric8";
            this.m_AnalogNumeric8.NumberOfDecimals = 3;
            this.m_AnalogNumeric8.ScreenOwnerName = "Job_Setup";
            this.m_AnalogNumeric8.Top = 284;
            this.m_AnalogNumeric8.ValidateValueOnInput = true;
            this.m_AnalogNumeric8.VisibleDynamicsValue = true;
            this.m_AnalogNumeric8.Width = 86;
            // 
            // m_Text12
            // 
            this.m_Text12.AutoSize = false;
            this.m_Text12.BlinkDynamicsValue = false;
            this.m_Text12.Bold = true;
            this.m_Text12.EnabledDynamicsValue = true;
            this.m_Text12.FontFamily = "Arial Unicode MS";
            this.m_Text12.FontSizePixels = 11;
            this.m_Text12.Height = 37;
            this.m_Text12.Left = 283;
            this.m_Text12.MultiLine = true;
            this.m_Text12.Name = "m_Text12";
            this.m_Text12.ScreenOwnerName = "Job_Setup";
            this.m_Text12.TextVerticalAlignment = "Center";
            this.m_Text12.Top = 288;
            this.m_Text12.VisibleDynamicsValue = true;
            this.m_Text12.Width = 150;
            this.m_Text12.WordWrap = true;
            // 
            // m_AnalogNumeric9
            // 
            this.m_AnalogNumeric9.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
            this.m_AnalogNumeric9.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric9.BlinkDynamicsValue = false;
            this.m_AnalogNumeric9.Bold = true;
            this.m_AnalogNumeric9.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_AnalogNumeric9.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric9.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Integer;
            this.m_AnalogNumeric9.EnabledDynamicsValue = true;
            this.m_AnalogNumeric9.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric9.FontSizePixels = 18;
            this.m_AnalogNumeric9.Height = 38;
            this.m_AnalogNumeric9.Left = 430;
            this.m_AnalogNumeric9.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric9.MaxValue = 99999D;
            this.m_AnalogNumeric9.Name = "m_AnalogNumeric9";
            this.m_AnalogNumeric9.NumberOfDecimals = 3;
            this.m_AnalogNumeric9.ScreenOwnerName = "Job_Setup";
            this.m_AnalogNumeric9.Top = 332;
            this.m_AnalogNumeric9.ValidateValueOnInput = true;
            this.m_AnalogNumeric9.VisibleDynamicsValue = true;
            this.m_AnalogNumeric9.Width = 86;
            // 
            // m_Text13
            // 
            this.m_Text13.AutoSize = false;
            this.m_Text13.BlinkDynamicsValue = false;
            this.m_Text13.Bold = true;
            this.m_Text13.EnabledDynamicsValue = true;
            this.m_Text13.FontFamily = "Arial Unicode MS";
            this.m_Text13.FontSizePixels = 11;
            this.m_Text13.Height = 37;
            this.m_Text13.Left = 283;
            this.m_Text13.MultiLine = true;
            this.m_Text13.Name = "m_Text13";
            this.m_Text13.ScreenOwnerName = "Job_Setup";
            this.m_Text13.TextVerticalAlignment = "Center";
            this.m_Text13.Top = 336;
            this.m_Text13.VisibleDynamicsValue = true;
            this.m_Text13.Width = 150;
            this.m_Text13.WordWrap = true;
            // 
            // m_AnalogNumeric10
            // 
            this.m_AnalogNumeric10.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
            this.m_AnalogNumeric10.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric10.BlinkDynamicsValue = false;
            this.m_AnalogNumeric10.Bold = true;
            this.m_AnalogNumeric10.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_AnalogNumeric10.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric10.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Integer;
            this.m_AnalogNumeric10.EnabledDynamicsValue = true;
            this.m_AnalogNumeric10.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric10.FontSizePixels = 18;
            this.m_AnalogNumeric10.Height = 38;
            this.m_AnalogNumeric10.Left = 430;
            this.m_AnalogNumeric10.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric10.MaxValue = 99999D;
            this.m_AnalogNumeric10.Name = "m_AnalogNumeric10";
            this.m_AnalogNumeric10.NumberOfDecimals = 3;
            this.m_AnalogNumeric10.ScreenOwnerName = "Job_Setup";
            this.m_AnalogNumeric10.Top = 380;
            this.m_AnalogNumeric10.ValidateValueOnInput = true;
            this.m_AnalogNumeric10.VisibleDynamicsValue = true;
            this.m_AnalogNumeric10.Width = 86;
            // 
            // m_Text14
            // 
            this.m_Text14.AutoSize = false;
            this.m_Text14.BlinkDynamicsValue = false;
            this.m_Text14.Bold = true;
            this.m_Text14.EnabledDynamicsValue = true;
            this.m_Text14.FontFamily = "Arial Unicode MS";
            this.m_Text14.FontSizePixels = 11;
            this.m_Text14.Height = 36;
            this.m_Text14.Left = 283;
            this.m_Text14.MultiLine = true;
            this.m_Text14.Name = "m_Text14";
            this.m_Text14.ScreenOwnerName = "Job_Setup";
            this.m_Text14.TextVerticalAlignment = "Center";
            this.m_Text14.Top = 384;
            this.m_Text14.VisibleDynamicsValue = true;
            this.m_Text14.Width = 150;
            this.m_Text14.WordWrap = true;
            // 
            // m_AnalogNumeric11
            // 
            this.m_AnalogNumeric11.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
            this.m_AnalogNumeric11.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric11.BlinkDynamicsValue = false;
            this.m_AnalogNumeric11.Bold = true;
            this.m_AnalogNumeric11.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_AnalogNumeric11.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric11.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Integer;
            this.m_AnalogNumeric11.EnabledDynamicsValue = true;
            this.m_AnalogNumeric11.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric11.FontSizePixels = 18;
            this.m_AnalogNumeric11.Height = 38;
            this.m_AnalogNumeric11.Left = 430;
            this.m_AnalogNumeric11.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric11.MaxValue = 99999D;
            this.m_AnalogNumeric11.Name = "m_AnalogNumeric11";
            this.m_AnalogNumeric11.NumberOfDecimals = 3;
            this.m_AnalogNumeric11.ScreenOwnerName = "Job_Setup";
            this.m_AnalogNumeric11.Top = 428;
            this.m_AnalogNumeric11.ValidateValueOnInput = true;
            this.m_AnalogNumeric11.VisibleDynamicsValue = true;
            this.m_AnalogNumeric11.Width = 86;
            // 
            // m_Text15
            // 
            this.m_Text15.AutoSize = false;
            this.m_Text15.BlinkDynamicsValue = false;
            this.m_Text15.Bold = true;
            this.m_Text15.EnabledDynamicsValue = true;
            this.m_Text15.FontFamily = "Arial Unicode MS";
            this.m_Text15.FontSizePixels = 11;
            this.m_Text15.Height = 37;
            this.m_Text15.Left = 283;
            this.m_Text15.MultiLine = true;
            this.m_Text15.Name = "m_Text15";
            this.m_Text15.ScreenOwnerName = "Job_Setup";
            this.m_Text15.TextVerticalAlignment = "Center";
            this.m_Text15.Top = 432;
            this.m_Text15.VisibleDynamicsValue = true;
            this.m_Text15.Width = 150;
            this.m_Text15.WordWrap = true;
            // 
            // m_Rectangle3
            // 
            this.m_Rectangle3.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle3.BlinkDynamicsValue = false;
            this.m_Rectangle3.EnabledDynamicsValue = true;
            this.m_Rectangle3.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(62, 101, 178), System.Drawing.Color.FromArgb(0, 0, 0), Peldevio.ApplicationFramework.Interfaces.FillDirection.TopToBottom);
            this.m_Rectangle3.Height = 32;
            this.m_Rectangle3.Left = 29;
            this.m_Rectangle3.Name = "m_Rectangle3";
            this.m_Rectangle3.ScreenOwnerName = "Job_Setup";
            this.m_Rectangle3.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_Rectangle3.Top = 128;
            this.m_Rectangle3.VisibleDynamicsValue = true;
            this.m_Rectangle3.Width = 247;
            // 
            // m_Text1
            // 
            this.m_Text1.AutoSize = false;
            this.m_Text1.BlinkDynamicsValue = false;
            this.m_Text1.Bold = true;
            this.m_Text1.EnabledDynamicsValue = true;
            this.m_Text1.FontFamily = "Arial Unicode MS";
            this.m_Text1.FontSizePixels = 11;
            this.m_Text1.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
            this.m_Text1.Height = 43;
            this.m_Text1.Left = 29;
            this.m_Text1.MultiLine = true;
            this.m_Text1.Name = "m_Text1";
            this.m_Text1.ScreenOwnerName = "Job_Setup";
            this.m_Text1.TextHorizontalAlignment = "Center";
            this.m_Text1.TextVerticalAlignment = "Center";
            this.m_Text1.Top = 122;
            this.m_Text1.VisibleDynamicsValue = true;
            this.m_Text1.Width = 247;
            this.m_Text1.WordWrap = true;
            // 
            // m_Rectangle6
            // 
            this.m_Rectangle6.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle6.BlinkDynamicsValue = false;
            this.m_Rectangle6.EnabledDynamicsValue = true;
            this.m_Rectangle6.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(101, 62, 178), System.Drawing.Color.FromArgb(0, 0, 0), Peldevio.ApplicationFramework.Interfaces.FillDirection.TopToBottom);
            this.m_Rectangle6.Height = 32;
            this.m_Rectangle6.Left = 29;
            this.m_Rectangle6.Name = "m_Rectangle6";
            this.m_Rectangle6.ScreenOwnerName = "Job_Setup";
            this.m_Rectangle6.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_Rectangle6.Top = 225;
            this.m_Rectangle6.VisibleDynamicsValue = true;
            this.m_Rectangle6.Width = 496;
            // 
            // m_Text11
            // 
            this.m_Text11.AutoSize = false;
            this.m_Text11.BlinkDynamicsValue = false;
            this.m_Text11.Bold = true;
            this.m_Text11.EnabledDynamicsValue = true;
            this.m_Text11.FontFamily = "Arial Unicode MS";
            this.m_Text11.FontSizePixels = 11;
            this.m_Text11.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
            this.m_Text11.Height = 43;
            this.m_Text11.Left = 35;
            this.m_Text11.MultiLine = true;
            this.m_Text11.Name = "m_Text11";
            this.m_Text11.ScreenOwnerName = "Job_Setup";
            this.m_Text11.TextHorizontalAlignment = "Center";
            this.m_Text11.TextVerticalAlignment = "Center";
            this.m_Text11.Top = 219;
            this.m_Text11.VisibleDynamicsValue = true;
            this.m_Text11.Width = 486;
            this.m_Text11.WordWrap = true;
            // 
            // m_AnalogNumeric12
            // 
            this.m_AnalogNumeric12.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
            this.m_AnalogNumeric12.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric12.BlinkDynamicsValue = false;
            this.m_AnalogNumeric12.Bold = true;
            this.m_AnalogNumeric12.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_AnalogNumeric12.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric12.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Integer;
            this.m_AnalogNumeric12.EnabledDynamicsValue = true;
            this.m_AnalogNumeric12.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric12.FontSizePixels = 18;
            this.m_AnalogNumeric12.Height = 38;
            this.m_AnalogNumeric12.Left = 430;
            this.m_AnalogNumeric12.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric12.MaxValue = 99999D;
            this.m_AnalogNumeric12.Name = "m_AnalogNumeric12";
            this.m_AnalogNumeric12.NumberOfDecimals = 3;
            this.m_AnalogNumeric12.ScreenOwnerName = "Job_Setup";
            this.m_AnalogNumeric12.Top = 475;
            this.m_AnalogNumeric12.ValidateValueOnInput = true;
            this.m_AnalogNumeric12.VisibleDynamicsValue = true;
            this.m_AnalogNumeric12.Width = 86;
            // 
            // m_Text16
            // 
            this.m_Text16.AutoSize = false;
            this.m_Text16.BlinkDynamicsValue = false;
            this.m_Text16.Bold = true;
            this.m_Text16.EnabledDynamicsValue = true;
            this.m_Text16.FontFamily = "Arial Unicode MS";
            this.m_Text16.FontSizePixels = 11;
            this.m_Text16.Height = 34;
            this.m_Text16.Left = 283;
            this.m_Text16.MultiLine = true;
            this.m_Text16.Name = "m_Text16";
            this.m_Text16.ScreenOwnerName = "Job_Setup";
            this.m_Text16.TextVerticalAlignment = "Center";
            this.m_Text16.Top = 479;
            this.m_Text16.VisibleDynamicsValue = true;
            this.m_Text16.Width = 150;
            this.m_Text16.WordWrap = true;
            // 
            // m_AnalogNumeric13
            // 
            this.m_AnalogNumeric13.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
            this.m_AnalogNumeric13.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric13.BlinkDynamicsValue = false;
            this.m_AnalogNumeric13.Bold = true;
            this.m_AnalogNumeric13.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_AnalogNumeric13.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric13.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Integer;
            this.m_AnalogNumeric13.EnabledDynamicsValue = true;
            this.m_AnalogNumeric13.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric13.FontSizePixels = 18;
            this.m_AnalogNumeric13.Height = 38;
            this.m_AnalogNumeric13.Left = 430;
            this.m_AnalogNumeric13.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric13.MaxValue = 99999D;
            this.m_AnalogNumeric13.Name = "m_AnalogNumeric13";
            this.m_AnalogNumeric13.NumberOfDecimals = 3;
            this.m_AnalogNumeric13.ScreenOwnerName = "Job_Setup";
            this.m_AnalogNumeric13.Top = 523;
            this.m_AnalogNumeric13.ValidateValueOnInput = true;
            this.m_AnalogNumeric13.VisibleDynamicsValue = true;
            this.m_AnalogNumeric13.Width = 86;
            // 
            // m_Text17
            // 
            this.m_Text17.AutoSize = false;
            this.m_Text17.BlinkDynamicsValue = false;
            this.m_Text17.Bold = true;
            this.m_Text17.EnabledDynamicsValue = true;
            this.m_Text17.FontFamily = "Arial Unicode MS";
            this.m_Text17.FontSizePixels = 11;
            this.m_Text17.Height = 36;
            this.m_Text17.Left = 283;
            this.m_Text17.MultiLine = true;
            this.m_Text17.Name = "m_Text17";
            this.m_Text17.ScreenOwnerName = "Job_Setup";
            this.m_Text17.TextVerticalAlignment = "Center";
            this.m_Text17.Top = 527;
            this.m_Text17.VisibleDynamicsValue = true;
            this.m_Text17.Width = 150;
            this.m_Text17.WordWrap = true;
            // 
            // m_Text20
            // 
            this.m_Text20.AutoSize = false;
            this.m_Text20.BlinkDynamicsValue = false;
            this.m_Text20.Bold = true;
            this.m_Text20.EnabledDynamicsValue = true;
            this.m_Text20.FontFamily = "Arial Unicode MS";
            this.m_Text20.FontSizePixels = 11;
            this.m_Text20.Foreground = System.Drawing.Color.FromArgb(8, 90, 128);
            this.m_Text20.Height = 65;
            this.m_Text20.Left = 530;
            this.m_Text20.MultiLine = true;
            this.m_Text20.Name = "m_Text20";
            this.m_Text20.ScreenOwnerName = "Job_Setup";
            this.m_Text20.TextHorizontalAlignment = "Center";
            this.m_Text20.Top = 136;
            this.m_Text20.VisibleDynamicsValue = true;
            this.m_Text20.Width = 134;
            this.m_Text20.WordWrap = true;
            // 
            // m_Text21
            // 
            this.m_Text21.AutoSize = false;
            this.m_Text21.BlinkDynamicsValue = false;
            this.m_Text21.Bold = true;
            this.m_Text21.EnabledDynamicsValue = true;
            this.m_Text21.FontFamily = "Arial Unicode MS";
            this.m_Text21.FontSizePixels = 11;
            this.m_Text21.Foreground = System.Drawing.Color.FromArgb(6, 107, 6);
            this.m_Text21.Height = 67;
            this.m_Text21.Left = 529;
            this.m_Text21.MultiLine = true;
            this.m_Text21.Name = "m_Text21";
            this.m_Text21.ScreenOwnerName = "Job_Setup";
            this.m_Text21.TextHorizontalAlignment = "Center";
            this.m_Text21.Top = 266;
            this.m_Text21.VisibleDynamicsValue = true;
            this.m_Text21.Width = 136;
            this.m_Text21.WordWrap = true;
            // 
            // m_Text22
            // 
            this.m_Text22.AutoSize = false;
            this.m_Text22.BlinkDynamicsValue = false;
            this.m_Text22.Bold = true;
            this.m_Text22.EnabledDynamicsValue = true;
            this.m_Text22.FontFamily = "Arial Unicode MS";
            this.m_Text22.FontSizePixels = 11;
            this.m_Text22.Foreground = System.Drawing.Color.FromArgb(143, 14, 10);
            this.m_Text22.Height = 78;
            this.m_Text22.Left = 531;
            this.m_Text22.MultiLine = true;
            this.m_Text22.Name = "m_Text22";
            this.m_Text22.ScreenOwnerName = "Job_Setup";
            this.m_Text22.TextHorizontalAlignment = "Center";
            this.m_Text22.Top = 391;
            this.m_Text22.VisibleDynamicsValue = true;
            this.m_Text22.Width = 134;
            this.m_Text22.WordWrap = true;
            // 
            // m_Text23
            // 
            this.m_Text23.AutoSize = false;
            this.m_Text23.BlinkDynamicsValue = false;
            this.m_Text23.Bold = true;
            this.m_Text23.EnabledDynamicsValue = true;
            this.m_Text23.FontFamily = "Arial Unicode MS";
            this.m_Text23.FontSizePixels = 24;
            this.m_Text23.Height = 34;
            this.m_Text23.Left = 432;
            this.m_Text23.Name = "m_Text23";
            this.m_Text23.ScreenOwnerName = "Job_Setup";
            this.m_Text23.TextHorizontalAlignment = "Center";
            this.m_Text23.Top = 249;
            this.m_Text23.VisibleDynamicsValue = true;
            this.m_Text23.Width = 84;
            // 
            // m_Text24
            // 
            this.m_Text24.AutoSize = false;
            this.m_Text24.BlinkDynamicsValue = false;
            this.m_Text24.Bold = true;
            this.m_Text24.EnabledDynamicsValue = true;
            this.m_Text24.FontFamily = "Arial Unicode MS";
            this.m_Text24.FontSizePixels = 11;
            this.m_Text24.Foreground = System.Drawing.Color.FromArgb(8, 90, 128);
            this.m_Text24.Height = 73;
            this.m_Text24.Left = 527;
            this.m_Text24.MultiLine = true;
            this.m_Text24.Name = "m_Text24";
            this.m_Text24.ScreenOwnerName = "Job_Setup";
            this.m_Text24.TextHorizontalAlignment = "Center";
            this.m_Text24.Top = 527;
            this.m_Text24.VisibleDynamicsValue = true;
            this.m_Text24.Width = 141;
            this.m_Text24.WordWrap = true;
            // 
            // m_btnNext
            // 
            this.m_btnNext.BlinkDynamicsValue = false;
            this.m_btnNext.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_btnNext.EnabledDynamicsValue = true;
            this.m_btnNext.FontSizePixels = 10;
            this.m_btnNext.Height = 70;
            this.m_btnNext.IndicatorMargin = null;
            this.m_btnNext.Left = 562;
            this.m_btnNext.Name = "m_btnNext";
            this.m_btnNext.ScreenOwnerName = "Job_Setup";
            this.m_btnNext.SymbolHeight = 62;
            this.m_btnNext.SymbolIntervalMapper = symbolIntervalMapperCF1;
            this.m_btnNext.SymbolName = "arrow1_blue1";
            this.m_btnNext.SymbolWidth = 62;
            this.m_btnNext.TextHeight = 12;
            this.m_btnNext.TextValue = 0D;
            this.m_btnNext.TextWidth = 62;
            this.m_btnNext.Top = 74;
            this.m_btnNext.Transparent = true;
            this.m_btnNext.Value = 0D;
            this.m_btnNext.VisibleDynamicsValue = true;
            this.m_btnNext.Width = 70;
            // 
            // m_btnCopy
            // 
            this.m_btnCopy.BlinkDynamicsValue = false;
            this.m_btnCopy.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_btnCopy.EnabledDynamicsValue = true;
            this.m_btnCopy.FontSizePixels = 10;
            this.m_btnCopy.Height = 70;
            this.m_btnCopy.IndicatorMargin = null;
            this.m_btnCopy.Left = 562;
            this.m_btnCopy.Name = "m_btnCopy";
            this.m_btnCopy.ScreenOwnerName = "Job_Setup";
            this.m_btnCopy.SymbolHeight = 62;
            this.m_btnCopy.SymbolIntervalMapper = symbolIntervalMapperCF2;
            this.m_btnCopy.SymbolName = "button7_green11";
            this.m_btnCopy.SymbolWidth = 62;
            this.m_btnCopy.TextHeight = 12;
            this.m_btnCopy.TextValue = 0D;
            this.m_btnCopy.TextWidth = 62;
            this.m_btnCopy.Top = 204;
            this.m_btnCopy.Transparent = true;
            this.m_btnCopy.Value = 0D;
            this.m_btnCopy.VisibleDynamicsValue = true;
            this.m_btnCopy.Width = 70;
            // 
            // m_btnPrev
            // 
            this.m_btnPrev.BlinkDynamicsValue = false;
            this.m_btnPrev.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_btnPrev.EnabledDynamicsValue = true;
            this.m_btnPrev.FontSizePixels = 10;
            this.m_btnPrev.Height = 70;
            this.m_btnPrev.IndicatorMargin = null;
            this.m_btnPrev.Left = 562;
            this.m_btnPrev.Name = "m_btnPrev";
            this.m_btnPrev.ScreenOwnerName = "Job_Setup";
            this.m_btnPrev.SymbolHeight = 62;
            this.m_btnPrev.SymbolIntervalMapper = symbolIntervalMapperCF3;
            this.m_btnPrev.SymbolName = "arrow2_red2";
            this.m_btnPrev.SymbolWidth = 62;
            this.m_btnPrev.TextHeight = 12;
            this.m_btnPrev.TextValue = 0D;
            this.m_btnPrev.TextWidth = 62;
            this.m_btnPrev.Top = 331;
            this.m_btnPrev.Transparent = true;
            this.m_btnPrev.Value = 0D;
            this.m_btnPrev.VisibleDynamicsValue = true;
            this.m_btnPrev.Width = 70;
            // 
            // m_Text25
            // 
            this.m_Text25.AutoSize = false;
            this.m_Text25.BlinkDynamicsValue = false;
            this.m_Text25.Bold = true;
            this.messagelibrarydynamicsconvertercf1.MessageLibraryGroupName = "FlowUnits";
            this.messagelibrarydynamicsconvertercf1.MessageLibraryGroupResolver = messageLibraryGroupResolverCF2;
            this.m_Text25.EnabledDynamicsValue = true;
            this.m_Text25.FontFamily = "Arial Unicode MS";
            this.m_Text25.FontSizePixels = 11;
            this.m_Text25.Height = 37;
            this.m_Text25.Left = 177;
            this.m_Text25.MultiLine = true;
            this.m_Text25.Name = "m_Text25";
            this.m_Text25.ScreenOwnerName = "Job_Setup";
            this.m_Text25.TextVerticalAlignment = "Center";
            this.m_Text25.Top = 173;
            this.m_Text25.VisibleDynamicsValue = true;
            this.m_Text25.Width = 87;
            this.m_Text25.WordWrap = true;
            // 
            // m_Picture2
            // 
            this.m_Picture2.BlinkDynamicsValue = false;
            this.m_Picture2.EnabledDynamicsValue = true;
            this.m_Picture2.Height = 70;
            this.m_Picture2.Left = 562;
            this.m_Picture2.Name = "m_Picture2";
            this.m_Picture2.ScreenOwnerName = "Job_Setup";
            this.m_Picture2.Stretch = true;
            this.m_Picture2.SymbolName = "button1_blue5";
            this.m_Picture2.Top = 459;
            this.m_Picture2.VisibleDynamicsValue = true;
            this.m_Picture2.Width = 70;
            // 
            // m_AnalogNumeric1
            // 
            this.m_AnalogNumeric1.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
            this.m_AnalogNumeric1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric1.BlinkDynamicsValue = false;
            this.m_AnalogNumeric1.Bold = true;
            this.m_AnalogNumeric1.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_AnalogNumeric1.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric1.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Integer;
            this.m_AnalogNumeric1.EnabledDynamicsValue = true;
            this.m_AnalogNumeric1.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric1.FontSizePixels = 18;
            this.m_AnalogNumeric1.Height = 38;
            this.m_AnalogNumeric1.Left = 183;
            this.m_AnalogNumeric1.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric1.MaxValue = 99999D;
            this.m_AnalogNumeric1.Name = "m_AnalogNumeric1";
            this.m_AnalogNumeric1.NumberOfDecimals = 3;
            this.m_AnalogNumeric1.ScreenOwnerName = "Job_Setup";
            this.m_AnalogNumeric1.Top = 284;
            this.m_AnalogNumeric1.ValidateValueOnInput = true;
            this.m_AnalogNumeric1.VisibleDynamicsValue = true;
            this.m_AnalogNumeric1.Width = 86;
            // 
            // m_Text2
            // 
            this.m_Text2.AutoSize = false;
            this.m_Text2.BlinkDynamicsValue = false;
            this.m_Text2.Bold = true;
            this.m_Text2.EnabledDynamicsValue = true;
            this.m_Text2.FontFamily = "Arial Unicode MS";
            this.m_Text2.FontSizePixels = 11;
            this.m_Text2.Height = 37;
            this.m_Text2.Left = 36;
            this.m_Text2.MultiLine = true;
            this.m_Text2.Name = "m_Text2";
            this.m_Text2.ScreenOwnerName = "Job_Setup";
            this.m_Text2.TextVerticalAlignment = "Center";
            this.m_Text2.Top = 288;
            this.m_Text2.VisibleDynamicsValue = true;
            this.m_Text2.Width = 150;
            this.m_Text2.WordWrap = true;
            // 
            // m_AnalogNumeric2
            // 
            this.m_AnalogNumeric2.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
            this.m_AnalogNumeric2.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric2.BlinkDynamicsValue = false;
            this.m_AnalogNumeric2.Bold = true;
            this.m_AnalogNumeric2.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_AnalogNumeric2.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric2.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Integer;
            this.m_AnalogNumeric2.EnabledDynamicsValue = true;
            this.m_AnalogNumeric2.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric2.FontSizePixels = 18;
            this.m_AnalogNumeric2.Height = 38;
            this.m_AnalogNumeric2.Left = 183;
            this.m_AnalogNumeric2.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric2.MaxValue = 99999D;
            this.m_AnalogNumeric2.Name = "m_AnalogNumeric2";
            this.m_AnalogNumeric2.NumberOfDecimals = 3;
            this.m_AnalogNumeric2.ScreenOwnerName = "Job_Setup";
            this.m_AnalogNumeric2.Top = 332;
            this.m_AnalogNumeric2.ValidateValueOnInput = true;
            this.m_AnalogNumeric2.VisibleDynamicsValue = true;
            this.m_AnalogNumeric2.Width = 86;
            // 
            // m_Text3
            // 
            this.m_Text3.AutoSize = false;
            this.m_Text3.BlinkDynamicsValue = false;
            this.m_Text3.Bold = true;
            this.m_Text3.EnabledDynamicsValue = true;
            this.m_Text3.FontFamily = "Arial Unicode MS";
            this.m_Text3.FontSizePixels = 11;
            this.m_Text3.Height = 37;
            this.m_Text3.Left = 36;
            this.m_Text3.MultiLine = true;
            this.m_Text3.Name = "m_Text3";
            this.m_Text3.ScreenOwnerName = "Job_Setup";
            this.m_Text3.TextVerticalAlignment = "Center";
            this.m_Text3.Top = 336;
            this.m_Text3.VisibleDynamicsValue = true;
            this.m_Text3.Width = 150;
            this.m_Text3.WordWrap = true;
            // 
            // m_AnalogNumeric3
            // 
            this.m_AnalogNumeric3.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
            this.m_AnalogNumeric3.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric3.BlinkDynamicsValue = false;
            this.m_AnalogNumeric3.Bold = true;
            this.m_AnalogNumeric3.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_AnalogNumeric3.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric3.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Integer;
            this.m_AnalogNumeric3.EnabledDynamicsValue = true;
            this.m_AnalogNumeric3.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric3.FontSizePixels = 18;
            this.m_AnalogNumeric3.Height = 38;
            this.m_AnalogNumeric3.Left = 183;
            this.m_AnalogNumeric3.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric3.MaxValue = 99999D;
            this.m_AnalogNumeric3.Name = "m_AnalogNumeric3";
            this.m_AnalogNumeric3.NumberOfDecimals = 3;
            this.m_AnalogNumeric3.ScreenOwnerName = "Job_Setup";
            this.m_AnalogNumeric3.Top = 380;
            this.m_AnalogNumeric3.ValidateValueOnInput = true;
            this.m_AnalogNumeric3.VisibleDynamicsValue = true;
            this.m_AnalogNumeric3.Width = 86;
            // 
            // m_Text4
            // 
            this.m_Text4.AutoSize = false;
            this.m_Text4.BlinkDynamicsValue = false;
            this.m_Text4.Bold = true;
            this.m_Text4.EnabledDynamicsValue = true;
            this.m_Text4.FontFamily = "Arial Unicode MS";
            this.m_Text4.FontSizePixels = 11;
            this.m_Text4.Height = 36;
            this.m_Text4.Left = 36;
            this.m_Text4.MultiLine = true;
            this.m_Text4.Name = "m_Text4";
            this.m_Text4.ScreenOwnerName = "Job_Setup";
            this.m_Text4.TextVerticalAlignment = "Center";
            this.m_Text4.Top = 384;
            this.m_Text4.VisibleDynamicsValue = true;
            this.m_Text4.Width = 150;
            this.m_Text4.WordWrap = true;
            // 
            // m_AnalogNumeric4
            // 
            this.m_AnalogNumeric4.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
            this.m_AnalogNumeric4.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric4.BlinkDynamicsValue = false;
            this.m_AnalogNumeric4.Bold = true;
            this.m_AnalogNumeric4.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_AnalogNumeric4.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric4.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Integer;
            this.m_AnalogNumeric4.EnabledDynamicsValue = true;
            this.m_AnalogNumeric4.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric4.FontSizePixels = 18;
            this.m_AnalogNumeric4.Height = 38;
            this.m_AnalogNumeric4.Left = 183;
            this.m_AnalogNumeric4.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric4.MaxValue = 99999D;
            this.m_AnalogNumeric4.Name = "m_AnalogNumeric4";
            this.m_AnalogNumeric4.NumberOfDecimals = 3;
            this.m_AnalogNumeric4.ScreenOwnerName = "Job_Setup";
            this.m_AnalogNumeric4.Top = 428;
            this.m_AnalogNumeric4.ValidateValueOnInput = true;
            this.m_AnalogNumeric4.VisibleDynamicsValue = true;
            this.m_AnalogNumeric4.Width = 86;
            // 
            // m_Text5
            // 
            this.m_Text5.AutoSize = false;
            this.m_Text5.BlinkDynamicsValue = false;
            this.m_Text5.Bold = true;
            this.m_Text5.EnabledDynamicsValue = true;
            this.m_Text5.FontFamily = "Arial Unicode MS";
            this.m_Text5.FontSizePixels = 11;
            this.m_Text5.Height = 37;
            this.m_Text5.Left = 36;
            this.m_Text5.MultiLine = true;
            this.m_Text5.Name = "m_Text5";
            this.m_Text5.ScreenOwnerName = "Job_Setup";
            this.m_Text5.TextVerticalAlignment = "Center";
            this.m_Text5.Top = 432;
            this.m_Text5.VisibleDynamicsValue = true;
            this.m_Text5.Width = 150;
            this.m_Text5.WordWrap = true;
            // 
            // m_AnalogNumeric6
            // 
            this.m_AnalogNumeric6.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
            this.m_AnalogNumeric6.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric6.BlinkDynamicsValue = false;
            this.m_AnalogNumeric6.Bold = true;
            this.m_AnalogNumeric6.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_AnalogNumeric6.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric6.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Integer;
            this.m_AnalogNumeric6.EnabledDynamicsValue = true;
            this.m_AnalogNumeric6.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric6.FontSizePixels = 18;
            this.m_AnalogNumeric6.Height = 38;
            this.m_AnalogNumeric6.Left = 183;
            this.m_AnalogNumeric6.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric6.MaxValue = 99999D;
            this.m_AnalogNumeric6.Name = "m_AnalogNumeric6";
            this.m_AnalogNumeric6.NumberOfDecimals = 3;
            this.m_AnalogNumeric6.ScreenOwnerName = "Job_Setup";
            this.m_AnalogNumeric6.Top = 475;
            this.m_AnalogNumeric6.ValidateValueOnInput = true;
            this.m_AnalogNumeric6.VisibleDynamicsValue = true;
            this.m_AnalogNumeric6.Width = 86;
            // 
            // m_Text6
            // 
            this.m_Text6.AutoSize = false;
            this.m_Text6.BlinkDynamicsValue = false;
            this.m_Text6.Bold = true;
            this.m_Text6.EnabledDynamicsValue = true;
            this.m_Text6.FontFamily = "Arial Unicode MS";
            this.m_Text6.FontSizePixels = 11;
            this.m_Text6.Height = 34;
            this.m_Text6.Left = 36;
            this.m_Text6.MultiLine = true;
            this.m_Text6.Name = "m_Text6";
            this.m_Text6.ScreenOwnerName = "Job_Setup";
            this.m_Text6.TextVerticalAlignment = "Center";
            this.m_Text6.Top = 479;
            this.m_Text6.VisibleDynamicsValue = true;
            this.m_Text6.Width = 150;
            this.m_Text6.WordWrap = true;
            // 
            // m_AnalogNumeric7
            // 
            this.m_AnalogNumeric7.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomToTop);
            this.m_AnalogNumeric7.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric7.BlinkDynamicsValue = false;
            this.m_AnalogNumeric7.Bold = true;
            this.m_AnalogNumeric7.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Normal);
            this.m_AnalogNumeric7.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric7.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Integer;
            this.m_AnalogNumeric7.EnabledDynamicsValue = true;
            this.m_AnalogNumeric7.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric7.FontSizePixels = 18;
            this.m_AnalogNumeric7.Height = 38;
            this.m_AnalogNumeric7.Left = 183;
            this.m_AnalogNumeric7.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric7.MaxValue = 99999D;
            this.m_AnalogNumeric7.Name = "m_AnalogNumeric7";
            this.m_AnalogNumeric7.NumberOfDecimals = 3;
            this.m_AnalogNumeric7.ScreenOwnerName = "Job_Setup";
            this.m_AnalogNumeric7.Top = 523;
            this.m_AnalogNumeric7.ValidateValueOnInput = true;
            this.m_AnalogNumeric7.VisibleDynamicsValue = true;
            this.m_AnalogNumeric7.Width = 86;
            // 
            // m_Text8
            // 
            this.m_Text8.AutoSize = false;
            this.m_Text8.BlinkDynamicsValue = false;
            this.m_Text8.Bold = true;
            this.m_Text8.EnabledDynamicsValue = true;
            this.m_Text8.FontFamily = "Arial Unicode MS";
            this.m_Text8.FontSizePixels = 11;
            this.m_Text8.Height = 36;
            this.m_Text8.Left = 36;
            this.m_Text8.MultiLine = true;
            this.m_Text8.Name = "m_Text8";
            this.m_Text8.ScreenOwnerName = "Job_Setup";
            this.m_Text8.TextVerticalAlignment = "Center";
            this.m_Text8.Top = 527;
            this.m_Text8.VisibleDynamicsValue = true;
            this.m_Text8.Width = 150;
            this.m_Text8.WordWrap = true;
            // 
            // m_Text9
            // 
            this.m_Text9.AutoSize = false;
            this.m_Text9.BlinkDynamicsValue = false;
            this.m_Text9.Bold = true;
            this.m_Text9.EnabledDynamicsValue = true;
            this.m_Text9.FontFamily = "Arial Unicode MS";
            this.m_Text9.FontSizePixels = 24;
            this.m_Text9.Height = 34;
            this.m_Text9.Left = 185;
            this.m_Text9.Name = "m_Text9";
            this.m_Text9.ScreenOwnerName = "Job_Setup";
            this.m_Text9.TextHorizontalAlignment = "Center";
            this.m_Text9.Top = 249;
            this.m_Text9.VisibleDynamicsValue = true;
            this.m_Text9.Width = 81;
            // 
            // Job_Setup
            // 
            this.DrawingPrimitives.Add(this.m_Rectangle2);
            this.DrawingPrimitives.Add(this.m_Rectangle5);
            this.DrawingPrimitives.Add(this.m_Rectangle1);
            this.DrawingPrimitives.Add(this.m_numStage);
            this.DrawingPrimitives.Add(this.m_Text7);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric5);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric8);
            this.DrawingPrimitives.Add(this.m_Text12);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric9);
            this.DrawingPrimitives.Add(this.m_Text13);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric10);
            this.DrawingPrimitives.Add(this.m_Text14);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric11);
            this.DrawingPrimitives.Add(this.m_Text15);
            this.DrawingPrimitives.Add(this.m_Rectangle3);
            this.DrawingPrimitives.Add(this.m_Text1);
            this.DrawingPrimitives.Add(this.m_Rectangle6);
            this.DrawingPrimitives.Add(this.m_Text11);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric12);
            this.DrawingPrimitives.Add(this.m_Text16);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric13);
            this.DrawingPrimitives.Add(this.m_Text17);
            this.DrawingPrimitives.Add(this.m_Text20);
            this.DrawingPrimitives.Add(this.m_Text21);
            this.DrawingPrimitives.Add(this.m_Text22);
            this.DrawingPrimitives.Add(this.m_Text23);
            this.DrawingPrimitives.Add(this.m_Text24);
            this.DrawingPrimitives.Add(this.m_btnNext);
            this.DrawingPrimitives.Add(this.m_btnCopy);
            this.DrawingPrimitives.Add(this.m_btnPrev);
            this.DrawingPrimitives.Add(this.m_Text25);
            this.DrawingPrimitives.Add(this.m_Picture2);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric1);
            this.DrawingPrimitives.Add(this.m_Text2);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric2);
            this.DrawingPrimitives.Add(this.m_Text3);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric3);
            this.DrawingPrimitives.Add(this.m_Text4);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric4);
            this.DrawingPrimitives.Add(this.m_Text5);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric6);
            this.DrawingPrimitives.Add(this.m_Text6);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric7);
            this.DrawingPrimitives.Add(this.m_Text8);
            this.DrawingPrimitives.Add(this.m_Text9);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.InstanceName = null;
            this.Location = new System.Drawing.Point(0, 0);
            this.ModalScreen = true;
            this.Name = "Job_Setup";
            this.PopupScreen = false;
            this.ScreenID = null;
            this.ScreenTitle = "Job_Setup";
            this.StyleName = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.m_numStage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text9)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
