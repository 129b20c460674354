/*
 * Lays out a borderless 800x600 modal screen holding ten rows of read-only numbers in four
 * columns.
 */
namespace Peldevio.ApplicationFramework.Generated 
{ 
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using Peldevio.ApplicationFramework.Controls;
	using Peldevio.ApplicationFramework.Tools;
	using Peldevio.ApplicationFramework.Common;
	using Peldevio.ApplicationFramework.Interfaces;
	

	
    public partial class Job_Summary : Background

	{

         /// <summary>
         /// Settings are applied between BeginInit and EndInit so each control takes them as one
         /// batch.
         /// </summary>
         private void InitializeComponent()
         {
            this.components = new System.ComponentModel.Container();

            this.m_Rectangle11 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Text24 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Picture1 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
            this.m_Picture3 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
            this.m_Text4 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_txtNext20 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_txtPrev20 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Rectangle3 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Text1 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Rectangle4 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Text10 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Rectangle5 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Rectangle1 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Rectangle2 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Rectangle8 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Rectangle9 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_AnalogNumeric1 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric2 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric3 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric4 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric5 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric6 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric7 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric8 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric9 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric10 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_btnNext20 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
            this.m_btnPrev20 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
            this.m_AnalogNumeric21 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric22 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric23 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric24 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric25 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric26 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric27 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric28 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric29 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric30 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus0 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus1 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus2 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus3 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus4 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus5 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus6 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus7 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus8 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus9 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_BaseStage_Hidden = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Line1 = new Peldevio.ApplicationFramework.Controls.Controls.Line();
            this.m_Line2 = new Peldevio.ApplicationFramework.Controls.Controls.Line();
            this.m_Line3 = new Peldevio.ApplicationFramework.Controls.Controls.Line();
            this.m_Line4 = new Peldevio.ApplicationFramework.Controls.Controls.Line();
            this.m_Line10 = new Peldevio.ApplicationFramework.Controls.Controls.Line();
            this.m_Line5 = new Peldevio.ApplicationFramework.Controls.Controls.Line();
            this.m_Text3 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Rectangle6 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Text2 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Rectangle7 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Text5 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_numStagePlus10 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus11 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus12 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus13 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus14 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus15 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus16 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus17 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus18 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numStagePlus19 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNext20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtPrev20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnNext20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnPrev20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BaseStage_Hidden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus19)).BeginInit();
            this.SuspendLayout();
            // 
            // Job_Summary
            // 
            this.BorderStyle = Peldevio.ApplicationFramework.Interfaces.ScreenBorderStyle.None;
            this.ControlBox = false;
            // 
            // m_Rectangle11
            // 
            this.m_Rectangle11.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle11.BlinkDynamicsValue = false;
            this.m_Rectangle11.EnabledDynamicsValue = true;
            this.m_Rectangle11.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Rectangle11.Height = 32;
            this.m_Rectangle11.Left = 61;
            this.m_Rectangle11.Name = "m_Rectangle11";
            this.m_Rectangle11.ScreenOwnerName = "Job_Summary";
            this.m_Rectangle11.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Rectangle11.Top = 87;
            this.m_Rectangle11.VisibleDynamicsValue = true;
            this.m_Rectangle11.Width = 452;
            // 
            // m_Text24
            // 
            this.m_Text24.AutoSize = false;
            this.m_Text24.BlinkDynamicsValue = false;
            this.m_Text24.Bold = true;
            this.m_Text24.EnabledDynamicsValue = true;
            this.m_Text24.FontFamily = "Arial Unicode MS";
            this.m_Text24.FontSizePixels = 20;
            this.m_Text24.Foreground = System.Drawing.Color.FromArgb(8, 90, 128);
            this.m_Text24.Height = 143;
            this.m_Text24.Left = 521;
            this.m_Text24.MultiLine = true;
            this.m_Text24.Name = "m_Text24";
            this.m_Text24.ScreenOwnerName = "Job_Summary";
            this.m_Text24.TextHorizontalAlignment = "Center";
            this.m_Text24.Top = 303;
            this.m_Text24.VisibleDynamicsValue = true;
            this.m_Text24.Width = 142;
            this.m_Text24.WordWrap = true;
            // 
            // m_Picture1
            // 
            this.m_Picture1.BlinkDynamicsValue = false;
            this.m_Picture1.EnabledDynamicsValue = true;
            this.m_Picture1.Height = 70;
            this.m_Picture1.Left = 558;
            this.m_Picture1.Name = "m_Picture1";
            this.m_Picture1.ScreenOwnerName = "Job_Summary";
            this.m_Picture1.Stretch = true;
            this.m_Picture1.SymbolName = "plus";
            this.m_Picture1.Top = 237;
            this.m_Picture1.VisibleDynamicsValue = true;
            this.m_Picture1.Width = 70;
            // 
            // m_Picture3
            // 
            this.m_Picture3.BlinkDynamicsValue = false;
            this.m_Picture3.EnabledDynamicsValue = true;
            this.m_Picture3.Height = 70;
            this.m_Picture3.Left = 558;
            this.m_Picture3.Name = "m_Picture3";
            this.m_Picture3.ScreenOwnerName = "Job_Summary";
            this.m_Picture3.Stretch = true;
            this.m_Picture3.SymbolName = "arrow2_blue2";
            this.m_Picture3.Top = 488;
            this.m_Picture3.VisibleDynamicsValue = true;
            this.m_Picture3.Width = 70;
            // 
            // m_Text4
            // 
            this.m_Text4.AutoSize = false;
            this.m_Text4.BlinkDynamicsValue = false;
            this.m_Text4.Bold = true;
            this.m_Text4.EnabledDynamicsValue = true;
            this.m_Text4.FontFamily = "Arial Unicode MS";
            this.m_Text4.FontSizePixels = 20;
            this.m_Text4.Foreground = System.Drawing.Color.FromArgb(8, 90, 128);
            this.m_Text4.Height = 42;
            this.m_Text4.Left = 516;
            this.m_Text4.MultiLine = true;
            this.m_Text4.Name = "m_Text4";
            this.m_Text4.ScreenOwnerName = "Job_Summary";
            this.m_Text4.TextHorizontalAlignment = "Center";
            this.m_Text4.TextVerticalAlignment = "Bottom";
            this.m_Text4.Top = 546;
            this.m_Text4.VisibleDynamicsValue = true;
            this.m_Text4.Width = 159;
            this.m_Text4.WordWrap = true;
            // 
            // m_txtNext20
            // 
            this.m_txtNext20.AutoSize = false;
            this.m_txtNext20.BlinkDynamicsValue = false;
            this.m_txtNext20.Bold = true;
            this.m_txtNext20.EnabledDynamicsValue = true;
            this.m_txtNext20.FontFamily = "Arial Unicode MS";
            this.m_txtNext20.FontSizePixels = 20;
            this.m_txtNext20.Foreground = System.Drawing.Color.FromArgb(6, 107, 6);
            this.m_txtNext20.Height = 42;
            this.m_txtNext20.Left = 328;
            this.m_txtNext20.MultiLine = true;
            this.m_txtNext20.Name = "m_txtNext20";
            this.m_txtNext20.ScreenOwnerName = "Job_Summary";
            this.m_txtNext20.TextHorizontalAlignment = "Center";
            this.m_txtNext20.TextVerticalAlignment = "Bottom";
            this.m_txtNext20.Top = 546;
            this.m_txtNext20.VisibleDynamicsValue = true;
            this.m_txtNext20.Width = 196;
            this.m_txtNext20.WordWrap = true;
            // 
            // m_txtPrev20
            // 
            this.m_txtPrev20.AutoSize = false;
            this.m_txtPrev20.BlinkDynamicsValue = false;
            this.m_txtPrev20.Bold = true;
            this.m_txtPrev20.EnabledDynamicsValue = true;
            this.m_txtPrev20.FontFamily = "Arial Unicode MS";
            this.m_txtPrev20.FontSizePixels = 20;
            this.m_txtPrev20.Foreground = System.Drawing.Color.FromArgb(143, 14, 10);
            this.m_txtPrev20.Height = 42;
            this.m_txtPrev20.Left = 14;
            this.m_txtPrev20.MultiLine = true;
            this.m_txtPrev20.Name = "m_txtPrev20";
            this.m_txtPrev20.ScreenOwnerName = "Job_Summary";
            this.m_txtPrev20.TextHorizontalAlignment = "Center";
            this.m_txtPrev20.TextVerticalAlignment = "Bottom";
            this.m_txtPrev20.Top = 546;
            this.m_txtPrev20.VisibleDynamicsValue = true;
            this.m_txtPrev20.Width = 212;
            this.m_txtPrev20.WordWrap = true;
            // 
            // m_Rectangle3
            // 
            this.m_Rectangle3.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle3.BlinkDynamicsValue = false;
            this.m_Rectangle3.EnabledDynamicsValue = true;
            this.m_Rectangle3.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(62, 101, 178), System.Drawing.Color.FromArgb(0, 0, 0), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
            this.m_Rectangle3.Height = 32;
            this.m_Rectangle3.Left = 61;
            this.m_Rectangle3.Name = "m_Rectangle3";
            this.m_Rectangle3.ScreenOwnerName = "Job_Summary";
            this.m_Rectangle3.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Rectangle3.Top = 118;
            this.m_Rectangle3.VisibleDynamicsValue = true;
            this.m_Rectangle3.Width = 94;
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
            this.m_Text1.Left = 68;
            this.m_Text1.MultiLine = true;
            this.m_Text1.Name = "m_Text1";
            this.m_Text1.ScreenOwnerName = "Job_Summary";
            this.m_Text1.TextHorizontalAlignment = "Center";
            this.m_Text1.TextVerticalAlignment = "Center";
            this.m_Text1.Top = 112;
            this.m_Text1.VisibleDynamicsValue = true;
            this.m_Text1.Width = 83;
            this.m_Text1.WordWrap = true;
            // 
            // m_Rectangle4
            // 
            this.m_Rectangle4.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle4.BlinkDynamicsValue = false;
            this.m_Rectangle4.EnabledDynamicsValue = true;
            this.m_Rectangle4.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(101, 62, 178), System.Drawing.Color.FromArgb(0, 0, 0), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
            this.m_Rectangle4.Height = 32;
            this.m_Rectangle4.Left = 154;
            this.m_Rectangle4.Name = "m_Rectangle4";
            this.m_Rectangle4.ScreenOwnerName = "Job_Summary";
            this.m_Rectangle4.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Rectangle4.Top = 118;
            this.m_Rectangle4.VisibleDynamicsValue = true;
            this.m_Rectangle4.Width = 133;
            // 
            // m_Text10
            // 
            this.m_Text10.AutoSize = false;
            this.m_Text10.BlinkDynamicsValue = false;
            this.m_Text10.Bold = true;
            this.m_Text10.EnabledDynamicsValue = true;
            this.m_Text10.FontFamily = "Arial Unicode MS";
            this.m_Text10.FontSizePixels = 11;
            this.m_Text10.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
            this.m_Text10.Height = 43;
            this.m_Text10.Left = 163;
            this.m_Text10.MultiLine = true;
            this.m_Text10.Name = "m_Text10";
            this.m_Text10.ScreenOwnerName = "Job_Summary";
            this.m_Text10.TextHorizontalAlignment = "Center";
            this.m_Text10.TextVerticalAlignment = "Center";
            this.m_Text10.Top = 112;
            this.m_Text10.VisibleDynamicsValue = true;
            this.m_Text10.Width = 115;
            this.m_Text10.WordWrap = true;
            // 
            // m_Rectangle5
            // 
            this.m_Rectangle5.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle5.BlinkDynamicsValue = false;
            this.m_Rectangle5.EnabledDynamicsValue = true;
            this.m_Rectangle5.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(219, 226, 230), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Rectangle5.Height = 32;
            this.m_Rectangle5.Left = 61;
            this.m_Rectangle5.Name = "m_Rectangle5";
            this.m_Rectangle5.ScreenOwnerName = "Job_Summary";
            this.m_Rectangle5.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF();
            this.m_Rectangle5.Top = 438;
            this.m_Rectangle5.VisibleDynamicsValue = true;
            this.m_Rectangle5.Width = 452;
            // 
            // m_Rectangle1
            // 
            this.m_Rectangle1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle1.BlinkDynamicsValue = false;
            this.m_Rectangle1.EnabledDynamicsValue = true;
            this.m_Rectangle1.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(219, 226, 230), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Rectangle1.Height = 32;
            this.m_Rectangle1.Left = 61;
            this.m_Rectangle1.Name = "m_Rectangle1";
            this.m_Rectangle1.ScreenOwnerName = "Job_Summary";
            this.m_Rectangle1.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF();
            this.m_Rectangle1.Top = 374;
            this.m_Rectangle1.VisibleDynamicsValue = true;
            this.m_Rectangle1.Width = 452;
            // 
            // m_Rectangle2
            // 
            this.m_Rectangle2.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle2.BlinkDynamicsValue = false;
            this.m_Rectangle2.EnabledDynamicsValue = true;
            this.m_Rectangle2.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(219, 226, 230), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Rectangle2.Height = 32;
            this.m_Rectangle2.Left = 61;
            this.m_Rectangle2.Name = "m_Rectangle2";
            this.m_Rectangle2.ScreenOwnerName = "Job_Summary";
            this.m_Rectangle2.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF();
            this.m_Rectangle2.Top = 246;
            this.m_Rectangle2.VisibleDynamicsValue = true;
            this.m_Rectangle2.Width = 452;
            // 
            // m_Rectangle8
            // 
            this.m_Rectangle8.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle8.BlinkDynamicsValue = false;
            this.m_Rectangle8.EnabledDynamicsValue = true;
            this.m_Rectangle8.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(219, 226, 230), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Rectangle8.Height = 32;
            this.m_Rectangle8.Left = 61;
            this.m_Rectangle8.Name = "m_Rectangle8";
            this.m_Rectangle8.ScreenOwnerName = "Job_Summary";
            this.m_Rectangle8.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF();
            this.m_Rectangle8.Top = 310;
            this.m_Rectangle8.VisibleDynamicsValue = true;
            this.m_Rectangle8.Width = 452;
            // 
            // m_Rectangle9
            // 
            this.m_Rectangle9.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle9.BlinkDynamicsValue = false;
            this.m_Rectangle9.EnabledDynamicsValue = true;
            this.m_Rectangle9.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(219, 226, 230), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Rectangle9.Height = 32;
            this.m_Rectangle9.Left = 61;
            this.m_Rectangle9.Name = "m_Rectangle9";
            this.m_Rectangle9.ScreenOwnerName = "Job_Summary";
            this.m_Rectangle9.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF();
            this.m_Rectangle9.Top = 182;
            this.m_Rectangle9.VisibleDynamicsValue = true;
            this.m_Rectangle9.Width = 452;
            // 
            // m_AnalogNumeric1
            // 
            this.m_AnalogNumeric1.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric1.BlinkDynamicsValue = false;
            this.m_AnalogNumeric1.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric1.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric1.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric1.EnabledDynamicsValue = true;
            this.m_AnalogNumeric1.FontSizePixels = 20;
            this.m_AnalogNumeric1.Height = 30;
            this.m_AnalogNumeric1.Left = 160;
            this.m_AnalogNumeric1.MaxValue = 9999999999D;
            this.m_AnalogNumeric1.Name = "m_AnalogNumeric1";
            this.m_AnalogNumeric1.NumberOfDecimals = 2;
            this.m_AnalogNumeric1.ReadOnly = true;
            this.m_AnalogNumeric1.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric1.Top = 150;
            this.m_AnalogNumeric1.Transparent = true;
            this.m_AnalogNumeric1.VisibleDynamicsValue = true;
            this.m_AnalogNumeric1.Width = 122;
            // 
            // m_AnalogNumeric2
            // 
            this.m_AnalogNumeric2.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric2.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric2.BlinkDynamicsValue = false;
            this.m_AnalogNumeric2.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric2.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric2.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric2.EnabledDynamicsValue = true;
            this.m_AnalogNumeric2.FontSizePixels = 20;
            this.m_AnalogNumeric2.Height = 30;
            this.m_AnalogNumeric2.Left = 160;
            this.m_AnalogNumeric2.MaxValue = 9999999999D;
            this.m_AnalogNumeric2.Name = "m_AnalogNumeric2";
            this.m_AnalogNumeric2.NumberOfDecimals = 2;
            this.m_AnalogNumeric2.ReadOnly = true;
            this.m_AnalogNumeric2.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric2.Top = 182;
            this.m_AnalogNumeric2.Transparent = true;
            this.m_AnalogNumeric2.VisibleDynamicsValue = true;
            this.m_AnalogNumeric2.Width = 122;
            // 
            // m_AnalogNumeric3
            // 
            this.m_AnalogNumeric3.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric3.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric3.BlinkDynamicsValue = false;
            this.m_AnalogNumeric3.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric3.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric3.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric3.EnabledDynamicsValue = true;
            this.m_AnalogNumeric3.FontSizePixels = 20;
            this.m_AnalogNumeric3.Height = 30;
            this.m_AnalogNumeric3.Left = 160;
            this.m_AnalogNumeric3.MaxValue = 9999999999D;
            this.m_AnalogNumeric3.Name = "m_AnalogNumeric3";
            this.m_AnalogNumeric3.NumberOfDecimals = 2;
            this.m_AnalogNumeric3.ReadOnly = true;
            this.m_AnalogNumeric3.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric3.Top = 214;
            this.m_AnalogNumeric3.Transparent = true;
            this.m_AnalogNumeric3.VisibleDynamicsValue = true;
            this.m_AnalogNumeric3.Width = 122;
            // 
            // m_AnalogNumeric4
            // 
            this.m_AnalogNumeric4.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric4.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric4.BlinkDynamicsValue = false;
            this.m_AnalogNumeric4.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric4.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric4.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric4.EnabledDynamicsValue = true;
            this.m_AnalogNumeric4.FontSizePixels = 20;
            this.m_AnalogNumeric4.Height = 30;
            this.m_AnalogNumeric4.Left = 160;
            this.m_AnalogNumeric4.MaxValue = 9999999999D;
            this.m_AnalogNumeric4.Name = "m_AnalogNumeric4";
            this.m_AnalogNumeric4.NumberOfDecimals = 2;
            this.m_AnalogNumeric4.ReadOnly = true;
            this.m_AnalogNumeric4.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric4.Top = 246;
            this.m_AnalogNumeric4.Transparent = true;
            this.m_AnalogNumeric4.VisibleDynamicsValue = true;
            this.m_AnalogNumeric4.Width = 122;
            // 
            // m_AnalogNumeric5
            // 
            this.m_AnalogNumeric5.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric5.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric5.BlinkDynamicsValue = false;
            this.m_AnalogNumeric5.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric5.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric5.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric5.EnabledDynamicsValue = true;
            this.m_AnalogNumeric5.FontSizePixels = 20;
            this.m_AnalogNumeric5.Height = 30;
            this.m_AnalogNumeric5.Left = 160;
            this.m_AnalogNumeric5.MaxValue = 9999999999D;
            this.m_AnalogNumeric5.Name = "m_AnalogNumeric5";
            this.m_AnalogNumeric5.NumberOfDecimals = 2;
            this.m_AnalogNumeric5.ReadOnly = true;
            this.m_AnalogNumeric5.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric5.Top = 278;
            this.m_AnalogNumeric5.Transparent = true;
            this.m_AnalogNumeric5.VisibleDynamicsValue = true;
            this.m_AnalogNumeric5.Width = 122;
            // 
            // m_AnalogNumeric6
            // 
            this.m_AnalogNumeric6.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric6.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric6.BlinkDynamicsValue = false;
            this.m_AnalogNumeric6.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric6.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric6.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric6.EnabledDynamicsValue = true;
            this.m_AnalogNumeric6.FontSizePixels = 20;
            this.m_AnalogNumeric6.Height = 30;
            this.m_AnalogNumeric6.Left = 160;
            this.m_AnalogNumeric6.MaxValue = 9999999999D;
            this.m_AnalogNumeric6.Name = "m_AnalogNumeric6";
            this.m_AnalogNumeric6.NumberOfDecimals = 2;
            this.m_AnalogNumeric6.ReadOnly = true;
            this.m_AnalogNumeric6.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric6.Top = 310;
            this.m_AnalogNumeric6.Transparent = true;
            this.m_AnalogNumeric6.VisibleDynamicsValue = true;
            this.m_AnalogNumeric6.Width = 122;
            // 
            // m_AnalogNumeric7
            // 
            this.m_AnalogNumeric7.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric7.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric7.BlinkDynamicsValue = false;
            this.m_AnalogNumeric7.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric7.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric7.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric7.EnabledDynamicsValue = true;
            this.m_AnalogNumeric7.FontSizePixels = 20;
            this.m_AnalogNumeric7.Height = 30;
            this.m_AnalogNumeric7.Left = 160;
            this.m_AnalogNumeric7.MaxValue = 9999999999D;
            this.m_AnalogNumeric7.Name = "m_AnalogNumeric7";
            this.m_AnalogNumeric7.NumberOfDecimals = 2;
            this.m_AnalogNumeric7.ReadOnly = true;
            this.m_AnalogNumeric7.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric7.Top = 342;
            this.m_AnalogNumeric7.Transparent = true;
            this.m_AnalogNumeric7.VisibleDynamicsValue = true;
            this.m_AnalogNumeric7.Width = 122;
            // 
            // m_AnalogNumeric8
            // 
            this.m_AnalogNumeric8.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric8.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric8.BlinkDynamicsValue = false;
            this.m_AnalogNumeric8.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric8.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric8.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric8.EnabledDynamicsValue = true;
            this.m_AnalogNumeric8.FontSizePixels = 20;
            this.m_AnalogNumeric8.Height = 30;
            this.m_AnalogNumeric8.Left = 160;
            this.m_AnalogNumeric8.MaxValue = 9999999999D;
            this.m_AnalogNumeric8.Name = "m_AnalogNumeric8";
            this.m_AnalogNumeric8.NumberOfDecimals = 2;
            this.m_AnalogNumeric8.ReadOnly = true;
            this.m_AnalogNumeric8.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric8.Top = 374;
            this.m_AnalogNumeric8.Transparent = true;
            this.m_AnalogNumeric8.VisibleDynamicsValue = true;
            this.m_AnalogNumeric8.Width = 122;
            // 
            // m_AnalogNumeric9
            // 
            this.m_AnalogNumeric9.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric9.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric9.BlinkDynamicsValue = false;
            this.m_AnalogNumeric9.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric9.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric9.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric9.EnabledDynamicsValue = true;
            this.m_AnalogNumeric9.FontSizePixels = 20;
            this.m_AnalogNumeric9.Height = 30;
            this.m_AnalogNumeric9.Left = 160;
            this.m_AnalogNumeric9.MaxValue = 9999999999D;
            this.m_AnalogNumeric9.Name = "m_AnalogNumeric9";
            this.m_AnalogNumeric9.NumberOfDecimals = 2;
            this.m_AnalogNumeric9.ReadOnly = true;
            this.m_AnalogNumeric9.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric9.Top = 406;
            this.m_AnalogNumeric9.Transparent = true;
            this.m_AnalogNumeric9.VisibleDynamicsValue = true;
            this.m_AnalogNumeric9.Width = 122;
            // 
            // m_AnalogNumeric10
            // 
            this.m_AnalogNumeric10.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric10.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric10.BlinkDynamicsValue = false;
            this.m_AnalogNumeric10.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric10.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric10.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric10.EnabledDynamicsValue = true;
            this.m_AnalogNumeric10.FontSizePixels = 20;
            this.m_AnalogNumeric10.Height = 30;
            this.m_AnalogNumeric10.Left = 160;
            this.m_AnalogNumeric10.MaxValue = 9999999999D;
            this.m_AnalogNumeric10.Name = "m_AnalogNumeric10";
            this.m_AnalogNumeric10.NumberOfDecimals = 2;
            this.m_AnalogNumeric10.ReadOnly = true;
            this.m_AnalogNumeric10.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric10.Top = 438;
            this.m_AnalogNumeric10.Transparent = true;
            this.m_AnalogNumeric10.VisibleDynamicsValue = true;
            this.m_AnalogNumeric10.Width = 122;
            // 
            // m_btnNext20
            // 
            this.m_btnNext20.BlinkDynamicsValue = false;
            this.m_btnNext20.EnabledDynamicsValue = true;
            this.m_btnNext20.Height = 70;
            this.m_btnNext20.Left = 393;
            this.m_btnNext20.Name = "m_btnNext20";
            this.m_btnNext20.ScreenOwnerName = "Job_Summary";
            this.m_btnNext20.Stretch = true;
            this.m_btnNext20.SymbolName = "arrow1_green1";
            this.m_btnNext20.Top = 488;
            this.m_btnNext20.VisibleDynamicsValue = true;
            this.m_btnNext20.Width = 70;
            // 
            // m_btnPrev20
            // 
            this.m_btnPrev20.BlinkDynamicsValue = false;
            this.m_btnPrev20.EnabledDynamicsValue = true;
            this.m_btnPrev20.Height = 70;
            this.m_btnPrev20.Left = 85;
            this.m_btnPrev20.Name = "m_btnPrev20";
            this.m_btnPrev20.ScreenOwnerName = "Job_Summary";
            this.m_btnPrev20.Stretch = true;
            this.m_btnPrev20.SymbolName = "arrow2_red2";
            this.m_btnPrev20.Top = 488;
            this.m_btnPrev20.VisibleDynamicsValue = true;
            this.m_btnPrev20.Width = 70;
            // 
            // m_AnalogNumeric21
            // 
            this.m_AnalogNumeric21.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric21.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric21.BlinkDynamicsValue = false;
            this.m_AnalogNumeric21.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric21.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric21.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric21.EnabledDynamicsValue = true;
            this.m_AnalogNumeric21.FontSizePixels = 20;
            this.m_AnalogNumeric21.Height = 30;
            this.m_AnalogNumeric21.Left = 377;
            this.m_AnalogNumeric21.MaxValue = 9999999999D;
            this.m_AnalogNumeric21.Name = "m_AnalogNumeric21";
            this.m_AnalogNumeric21.NumberOfDecimals = 2;
            this.m_AnalogNumeric21.ReadOnly = true;
            this.m_AnalogNumeric21.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric21.Top = 150;
            this.m_AnalogNumeric21.Transparent = true;
            this.m_AnalogNumeric21.VisibleDynamicsValue = true;
            this.m_AnalogNumeric21.Width = 122;
            // 
            // m_AnalogNumeric22
            // 
            this.m_AnalogNumeric22.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric22.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric22.BlinkDynamicsValue = false;
            this.m_AnalogNumeric22.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric22.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric22.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric22.EnabledDynamicsValue = true;
            this.m_AnalogNumeric22.FontSizePixels = 20;
            this.m_AnalogNumeric22.Height = 30;
            this.m_AnalogNumeric22.Left = 377;
            this.m_AnalogNumeric22.MaxValue = 9999999999D;
            this.m_AnalogNumeric22.Name = "m_AnalogNumeric22";
            this.m_AnalogNumeric22.NumberOfDecimals = 2;
            this.m_AnalogNumeric22.ReadOnly = true;
            this.m_AnalogNumeric22.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric22.Top = 182;
            this.m_AnalogNumeric22.Transparent = true;
            this.m_AnalogNumeric22.VisibleDynamicsValue = true;
            this.m_AnalogNumeric22.Width = 122;
            // 
            // m_AnalogNumeric23
            // 
            this.m_AnalogNumeric23.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric23.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric23.BlinkDynamicsValue = false;
            this.m_AnalogNumeric23.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric23.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric23.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric23.EnabledDynamicsValue = true;
            this.m_AnalogNumeric23.FontSizePixels = 20;
            this.m_AnalogNumeric23.Height = 30;
            this.m_AnalogNumeric23.Left = 377;
            this.m_AnalogNumeric23.MaxValue = 9999999999D;
            this.m_AnalogNumeric23.Name = "m_AnalogNumeric23";
            this.m_AnalogNumeric23.NumberOfDecimals = 2;
            this.m_AnalogNumeric23.ReadOnly = true;
            this.m_AnalogNumeric23.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric23.Top = 214;
            this.m_AnalogNumeric23.Transparent = true;
            this.m_AnalogNumeric23.VisibleDynamicsValue = true;
            this.m_AnalogNumeric23.Width = 122;
            // 
            // m_AnalogNumeric24
            // 
            this.m_AnalogNumeric24.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric24.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric24.BlinkDynamicsValue = false;
            this.m_AnalogNumeric24.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric24.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric24.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric24.EnabledDynamicsValue = true;
            this.m_AnalogNumeric24.FontSizePixels = 20;
            this.m_AnalogNumeric24.Height = 30;
            this.m_AnalogNumeric24.Left = 377;
            this.m_AnalogNumeric24.MaxValue = 9999999999D;
            this.m_AnalogNumeric24.Name = "m_AnalogNumeric24";
            this.m_AnalogNumeric24.NumberOfDecimals = 2;
            this.m_AnalogNumeric24.ReadOnly = true;
            this.m_AnalogNumeric24.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric24.Top = 246;
            this.m_AnalogNumeric24.Transparent = true;
            this.m_AnalogNumeric24.VisibleDynamicsValue = true;
            this.m_AnalogNumeric24.Width = 122;
            // 
            // m_AnalogNumeric25
            // 
            this.m_AnalogNumeric25.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric25.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric25.BlinkDynamicsValue = false;
            this.m_AnalogNumeric25.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric25.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric25.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric25.EnabledDynamicsValue = true;
            this.m_AnalogNumeric25.FontSizePixels = 20;
            this.m_AnalogNumeric25.Height = 30;
            this.m_AnalogNumeric25.Left = 377;
            this.m_AnalogNumeric25.MaxValue = 9999999999D;
            this.m_AnalogNumeric25.Name = "m_AnalogNumeric25";
            this.m_AnalogNumeric25.NumberOfDecimals = 2;
            this.m_AnalogNumeric25.ReadOnly = true;
            this.m_AnalogNumeric25.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric25.Top = 278;
            this.m_AnalogNumeric25.Transparent = true;
            this.m_AnalogNumeric25.VisibleDynamicsValue = true;
            this.m_AnalogNumeric25.Width = 122;
            // 
            // m_AnalogNumeric26
            // 
            this.m_AnalogNumeric26.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric26.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric26.BlinkDynamicsValue = false;
            this.m_AnalogNumeric26.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric26.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric26.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric26.EnabledDynamicsValue = true;
            this.m_AnalogNumeric26.FontSizePixels = 20;
            this.m_AnalogNumeric26.Height = 30;
            this.m_AnalogNumeric26.Left = 377;
            this.m_AnalogNumeric26.MaxValue = 9999999999D;
            this.m_AnalogNumeric26.Name = "m_AnalogNumeric26";
            this.m_AnalogNumeric26.NumberOfDecimals = 2;
            this.m_AnalogNumeric26.ReadOnly = true;
            this.m_AnalogNumeric26.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric26.Top = 310;
            this.m_AnalogNumeric26.Transparent = true;
            this.m_AnalogNumeric26.VisibleDynamicsValue = true;
            this.m_AnalogNumeric26.Width = 122;
            // 
            // m_AnalogNumeric27
            // 
            this.m_AnalogNumeric27.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric27.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric27.BlinkDynamicsValue = false;
            this.m_AnalogNumeric27.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric27.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric27.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric27.EnabledDynamicsValue = true;
            this.m_AnalogNumeric27.FontSizePixels = 20;
            this.m_AnalogNumeric27.Height = 30;
            this.m_AnalogNumeric27.Left = 377;
            this.m_AnalogNumeric27.MaxValue = 9999999999D;
            this.m_AnalogNumeric27.Name = "m_AnalogNumeric27";
            this.m_AnalogNumeric27.NumberOfDecimals = 2;
            this.m_AnalogNumeric27.ReadOnly = true;
            this.m_AnalogNumeric27.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric27.Top = 342;
            this.m_AnalogNumeric27.Transparent = true;
            this.m_AnalogNumeric27.VisibleDynamicsValue = true;
            this.m_AnalogNumeric27.Width = 122;
            // 
            // m_AnalogNumeric28
            // 
            this.m_AnalogNumeric28.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric28.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric28.BlinkDynamicsValue = false;
            this.m_AnalogNumeric28.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric28.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric28.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric28.EnabledDynamicsValue = true;
            this.m_AnalogNumeric28.FontSizePixels = 20;
            this.m_AnalogNumeric28.Height = 30;
            this.m_AnalogNumeric28.Left = 377;
            this.m_AnalogNumeric28.MaxValue = 9999999999D;
            this.m_AnalogNumeric28.Name = "m_AnalogNumeric28";
            this.m_AnalogNumeric28.NumberOfDecimals = 2;
            this.m_AnalogNumeric28.ReadOnly = true;
            this.m_AnalogNumeric28.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric28.Top = 374;
            this.m_AnalogNumeric28.Transparent = true;
            this.m_AnalogNumeric28.VisibleDynamicsValue = true;
            this.m_AnalogNumeric28.Width = 122;
            // 
            // m_AnalogNumeric29
            // 
            this.m_AnalogNumeric29.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric29.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric29.BlinkDynamicsValue = false;
            this.m_AnalogNumeric29.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric29.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric29.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric29.EnabledDynamicsValue = true;
            this.m_AnalogNumeric29.FontSizePixels = 20;
            this.m_AnalogNumeric29.Height = 30;
            this.m_AnalogNumeric29.Left = 377;
            this.m_AnalogNumeric29.MaxValue = 9999999999D;
            this.m_AnalogNumeric29.Name = "m_AnalogNumeric29";
            this.m_AnalogNumeric29.NumberOfDecimals = 2;
            this.m_AnalogNumeric29.ReadOnly = true;
            this.m_AnalogNumeric29.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric29.Top = 406;
            this.m_AnalogNumeric29.Transparent = true;
            this.m_AnalogNumeric29.VisibleDynamicsValue = true;
            this.m_AnalogNumeric29.Width = 122;
            // 
            // m_AnalogNumeric30
            // 
            this.m_AnalogNumeric30.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_AnalogNumeric30.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_AnalogNumeric30.BlinkDynamicsValue = false;
            this.m_AnalogNumeric30.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AnalogNumeric30.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric30.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Decimal;
            this.m_AnalogNumeric30.EnabledDynamicsValue = true;
            this.m_AnalogNumeric30.FontSizePixels = 20;
            this.m_AnalogNumeric30.Height = 30;
            this.m_AnalogNumeric30.Left = 377;
            this.m_AnalogNumeric30.MaxValue = 9999999999D;
            this.m_AnalogNumeric30.Name = "m_AnalogNumeric30";
            this.m_AnalogNumeric30.NumberOfDecimals = 2;
            this.m_AnalogNumeric30.ReadOnly = true;
            this.m_AnalogNumeric30.ScreenOwnerName = "Job_Summary";
            this.m_AnalogNumeric30.Top = 438;
            this.m_AnalogNumeric30.Transparent = true;
            this.m_AnalogNumeric30.VisibleDynamicsValue = true;
            this.m_AnalogNumeric30.Width = 122;
            // 
            // m_numStagePlus0
            // 
            this.m_numStagePlus0.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus0.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus0.BlinkDynamicsValue = false;
            this.m_numStagePlus0.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus0.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus0.EnabledDynamicsValue = true;
            this.m_numStagePlus0.FontSizePixels = 20;
            this.m_numStagePlus0.Height = 30;
            this.m_numStagePlus0.Left = 48;
            this.m_numStagePlus0.MaxValue = 9999999999D;
            this.m_numStagePlus0.Name = "m_numStagePlus0";
            this.m_numStagePlus0.NumberOfDecimals = 0;
            this.m_numStagePlus0.ReadOnly = true;
            this.m_numStagePlus0.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus0.Top = 150;
            this.m_numStagePlus0.Transparent = true;
            this.m_numStagePlus0.VisibleDynamicsValue = true;
            this.m_numStagePlus0.Width = 122;
            // 
            // m_numStagePlus1
            // 
            this.m_numStagePlus1.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus1.BlinkDynamicsValue = false;
            this.m_numStagePlus1.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus1.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus1.EnabledDynamicsValue = true;
            this.m_numStagePlus1.FontSizePixels = 20;
            this.m_numStagePlus1.Height = 30;
            this.m_numStagePlus1.Left = 48;
            this.m_numStagePlus1.MaxValue = 9999999999D;
            this.m_numStagePlus1.Name = "m_numStagePlus1";
            this.m_numStagePlus1.NumberOfDecimals = 0;
            this.m_numStagePlus1.ReadOnly = true;
            this.m_numStagePlus1.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus1.Top = 182;
            this.m_numStagePlus1.Transparent = true;
            this.m_numStagePlus1.VisibleDynamicsValue = true;
            this.m_numStagePlus1.Width = 122;
            // 
            // m_numStagePlus2
            // 
            this.m_numStagePlus2.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus2.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus2.BlinkDynamicsValue = false;
            this.m_numStagePlus2.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus2.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus2.EnabledDynamicsValue = true;
            this.m_numStagePlus2.FontSizePixels = 20;
            this.m_numStagePlus2.Height = 30;
            this.m_numStagePlus2.Left = 48;
            this.m_numStagePlus2.MaxValue = 9999999999D;
            this.m_numStagePlus2.Name = "m_numStagePlus2";
            this.m_numStagePlus2.NumberOfDecimals = 0;
            this.m_numStagePlus2.ReadOnly = true;
            this.m_numStagePlus2.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus2.Top = 214;
            this.m_numStagePlus2.Transparent = true;
            this.m_numStagePlus2.VisibleDynamicsValue = true;
            this.m_numStagePlus2.Width = 122;
            // 
            // m_numStagePlus3
            // 
            this.m_numStagePlus3.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus3.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus3.BlinkDynamicsValue = false;
            this.m_numStagePlus3.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus3.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus3.EnabledDynamicsValue = true;
            this.m_numStagePlus3.FontSizePixels = 20;
            this.m_numStagePlus3.Height = 30;
            this.m_numStagePlus3.Left = 48;
            this.m_numStagePlus3.MaxValue = 9999999999D;
            this.m_numStagePlus3.Name = "m_numStagePlus3";
            this.m_numStagePlus3.NumberOfDecimals = 0;
            this.m_numStagePlus3.ReadOnly = true;
            this.m_numStagePlus3.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus3.Top = 246;
            this.m_numStagePlus3.Transparent = true;
            this.m_numStagePlus3.VisibleDynamicsValue = true;
            this.m_numStagePlus3.Width = 122;
            // 
            // m_numStagePlus4
            // 
            this.m_numStagePlus4.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus4.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus4.BlinkDynamicsValue = false;
            this.m_numStagePlus4.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus4.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus4.EnabledDynamicsValue = true;
            this.m_numStagePlus4.FontSizePixels = 20;
            this.m_numStagePlus4.Height = 30;
            this.m_numStagePlus4.Left = 48;
            this.m_numStagePlus4.MaxValue = 9999999999D;
            this.m_numStagePlus4.Name = "m_numStagePlus4";
            this.m_numStagePlus4.NumberOfDecimals = 0;
            this.m_numStagePlus4.ReadOnly = true;
            this.m_numStagePlus4.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus4.Top = 278;
            this.m_numStagePlus4.Transparent = true;
            this.m_numStagePlus4.VisibleDynamicsValue = true;
            this.m_numStagePlus4.Width = 122;
            // 
            // m_numStagePlus5
            // 
            this.m_numStagePlus5.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus5.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus5.BlinkDynamicsValue = false;
            this.m_numStagePlus5.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus5.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus5.EnabledDynamicsValue = true;
            this.m_numStagePlus5.FontSizePixels = 20;
            this.m_numStagePlus5.Height = 30;
            this.m_numStagePlus5.Left = 48;
            this.m_numStagePlus5.MaxValue = 9999999999D;
            this.m_numStagePlus5.Name = "m_numStagePlus5";
            this.m_numStagePlus5.NumberOfDecimals = 0;
            this.m_numStagePlus5.ReadOnly = true;
            this.m_numStagePlus5.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus5.Top = 310;
            this.m_numStagePlus5.Transparent = true;
            this.m_numStagePlus5.VisibleDynamicsValue = true;
            this.m_numStagePlus5.Width = 122;
            // 
            // m_numStagePlus6
            // 
            this.m_numStagePlus6.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus6.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus6.BlinkDynamicsValue = false;
            this.m_numStagePlus6.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus6.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus6.EnabledDynamicsValue = true;
            this.m_numStagePlus6.FontSizePixels = 20;
            this.m_numStagePlus6.Height = 30;
            this.m_numStagePlus6.Left = 48;
            this.m_numStagePlus6.MaxValue = 9999999999D;
            this.m_numStagePlus6.Name = "m_numStagePlus6";
            this.m_numStagePlus6.NumberOfDecimals = 0;
            this.m_numStagePlus6.ReadOnly = true;
            this.m_numStagePlus6.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus6.Top = 342;
            this.m_numStagePlus6.Transparent = true;
            this.m_numStagePlus6.VisibleDynamicsValue = true;
            this.m_numStagePlus6.Width = 122;
            // 
            // m_numStagePlus7
            // 
            this.m_numStagePlus7.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus7.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus7.BlinkDynamicsValue = false;
            this.m_numStagePlus7.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus7.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus7.EnabledDynamicsValue = true;
            this.m_numStagePlus7.FontSizePixels = 20;
            this.m_numStagePlus7.Height = 30;
            this.m_numStagePlus7.Left = 48;
            this.m_numStagePlus7.MaxValue = 9999999999D;
            this.m_numStagePlus7.Name = "m_numStagePlus7";
            this.m_numStagePlus7.NumberOfDecimals = 0;
            this.m_numStagePlus7.ReadOnly = true;
            this.m_numStagePlus7.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus7.Top = 374;
            this.m_numStagePlus7.Transparent = true;
            this.m_numStagePlus7.VisibleDynamicsValue = true;
            this.m_numStagePlus7.Width = 122;
            // 
            // m_numStagePlus8
            // 
            this.m_numStagePlus8.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus8.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus8.BlinkDynamicsValue = false;
            this.m_numStagePlus8.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus8.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus8.EnabledDynamicsValue = true;
            this.m_numStagePlus8.FontSizePixels = 20;
            this.m_numStagePlus8.Height = 30;
            this.m_numStagePlus8.Left = 48;
            this.m_numStagePlus8.MaxValue = 9999999999D;
            this.m_numStagePlus8.Name = "m_numStagePlus8";
            this.m_numStagePlus8.NumberOfDecimals = 0;
            this.m_numStagePlus8.ReadOnly = true;
            this.m_numStagePlus8.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus8.Top = 406;
            this.m_numStagePlus8.Transparent = true;
            this.m_numStagePlus8.VisibleDynamicsValue = true;
            this.m_numStagePlus8.Width = 122;
            // 
            // m_numStagePlus9
            // 
            this.m_numStagePlus9.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus9.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus9.BlinkDynamicsValue = false;
            this.m_numStagePlus9.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus9.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus9.EnabledDynamicsValue = true;
            this.m_numStagePlus9.FontSizePixels = 20;
            this.m_numStagePlus9.Height = 30;
            this.m_numStagePlus9.Left = 48;
            this.m_numStagePlus9.MaxValue = 9999999999D;
            this.m_numStagePlus9.Name = "m_numStagePlus9";
            this.m_numStagePlus9.NumberOfDecimals = 0;
            this.m_numStagePlus9.ReadOnly = true;
            this.m_numStagePlus9.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus9.Top = 440;
            this.m_numStagePlus9.Transparent = true;
            this.m_numStagePlus9.VisibleDynamicsValue = true;
            this.m_numStagePlus9.Width = 122;
            // 
            // m_BaseStage_Hidden
            // 
            this.m_BaseStage_Hidden.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_BaseStage_Hidden.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_BaseStage_Hidden.BlinkDynamicsValue = false;
            this.m_BaseStage_Hidden.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_BaseStage_Hidden.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_BaseStage_Hidden.EnabledDynamicsValue = true;
            this.m_BaseStage_Hidden.FontSizePixels = 20;
            this.m_BaseStage_Hidden.Height = 30;
            this.m_BaseStage_Hidden.Left = 14;
            this.m_BaseStage_Hidden.MaxValue = 91D;
            this.m_BaseStage_Hidden.MinValue = 1D;
            this.m_BaseStage_Hidden.Name = "m_BaseStage_Hidden";
            this.m_BaseStage_Hidden.NumberOfDecimals = 0;
            this.m_BaseStage_Hidden.ReadOnly = true;
            this.m_BaseStage_Hidden.ScreenOwnerName = "Job_Summary";
            this.m_BaseStage_Hidden.Top = 83;
            this.m_BaseStage_Hidden.Transparent = true;
            this.m_BaseStage_Hidden.Visible = false;
            this.m_BaseStage_Hidden.VisibleDynamicsValue = true;
            this.m_BaseStage_Hidden.Width = 33;
            // 
            // m_Line1
            // 
            this.m_Line1.BlinkDynamicsValue = false;
            this.m_Line1.EnabledDynamicsValue = true;
            this.m_Line1.Fill = null;
            this.m_Line1.Name = "m_Line1";
            this.m_Line1.ScreenOwnerName = "Job_Summary";
            this.m_Line1.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Line1.VisibleDynamicsValue = true;
            this.m_Line1.X1 = 154;
            this.m_Line1.X2 = 154;
            this.m_Line1.Y1 = 118;
            this.m_Line1.Y2 = 470;
            // 
            // m_Line2
            // 
            this.m_Line2.BlinkDynamicsValue = false;
            this.m_Line2.EnabledDynamicsValue = true;
            this.m_Line2.Fill = null;
            this.m_Line2.Name = "m_Line2";
            this.m_Line2.ScreenOwnerName = "Job_Summary";
            this.m_Line2.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Line2.VisibleDynamicsValue = true;
            this.m_Line2.X1 = 286;
            this.m_Line2.X2 = 286;
            this.m_Line2.Y1 = 118;
            this.m_Line2.Y2 = 470;
            // 
            // m_Line3
            // 
            this.m_Line3.BlinkDynamicsValue = false;
            this.m_Line3.EnabledDynamicsValue = true;
            this.m_Line3.Fill = null;
            this.m_Line3.Name = "m_Line3";
            this.m_Line3.ScreenOwnerName = "Job_Summary";
            this.m_Line3.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Line3.VisibleDynamicsValue = true;
            this.m_Line3.X1 = 380;
            this.m_Line3.X2 = 380;
            this.m_Line3.Y1 = 118;
            this.m_Line3.Y2 = 470;
            // 
            // m_Line4
            // 
            this.m_Line4.BlinkDynamicsValue = false;
            this.m_Line4.EnabledDynamicsValue = true;
            this.m_Line4.Fill = null;
            this.m_Line4.Name = "m_Line4";
            this.m_Line4.ScreenOwnerName = "Job_Summary";
            this.m_Line4.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Line4.VisibleDynamicsValue = true;
            this.m_Line4.X1 = 512;
            this.m_Line4.X2 = 512;
            this.m_Line4.Y1 = 118;
            this.m_Line4.Y2 = 470;
            // 
            // m_Line10
            // 
            this.m_Line10.BlinkDynamicsValue = false;
            this.m_Line10.EnabledDynamicsValue = true;
            this.m_Line10.Fill = null;
            this.m_Line10.Name = "m_Line10";
            this.m_Line10.ScreenOwnerName = "Job_Summary";
            this.m_Line10.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Line10.VisibleDynamicsValue = true;
            this.m_Line10.X1 = 61;
            this.m_Line10.X2 = 61;
            this.m_Line10.Y1 = 118;
            this.m_Line10.Y2 = 470;
            // 
            // m_Line5
            // 
            this.m_Line5.BlinkDynamicsValue = false;
            this.m_Line5.EnabledDynamicsValue = true;
            this.m_Line5.Fill = null;
            this.m_Line5.Name = "m_Line5";
            this.m_Line5.ScreenOwnerName = "Job_Summary";
            this.m_Line5.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Line5.VisibleDynamicsValue = true;
            this.m_Line5.X1 = 61;
            this.m_Line5.X2 = 513;
            this.m_Line5.Y1 = 470;
            this.m_Line5.Y2 = 470;
            // 
            // m_Text3
            // 
            this.m_Text3.AutoSize = false;
            this.m_Text3.BlinkDynamicsValue = false;
            this.m_Text3.Bold = true;
            this.m_Text3.EnabledDynamicsValue = true;
            this.m_Text3.FontFamily = "Arial Unicode MS";
            this.m_Text3.FontSizePixels = 22;
            this.m_Text3.Height = 44;
            this.m_Text3.Left = 75;
            this.m_Text3.MultiLine = true;
            this.m_Text3.Name = "m_Text3";
            this.m_Text3.ScreenOwnerName = "Job_Summary";
            this.m_Text3.TextHorizontalAlignment = "Center";
            this.m_Text3.TextVerticalAlignment = "Center";
            this.m_Text3.Top = 82;
            this.m_Text3.VisibleDynamicsValue = true;
            this.m_Text3.Width = 423;
            this.m_Text3.WordWrap = true;
            // 
            // m_Rectangle6
            // 
            this.m_Rectangle6.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle6.BlinkDynamicsValue = false;
            this.m_Rectangle6.EnabledDynamicsValue = true;
            this.m_Rectangle6.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(62, 101, 178), System.Drawing.Color.FromArgb(0, 0, 0), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
            this.m_Rectangle6.Height = 32;
            this.m_Rectangle6.Left = 287;
            this.m_Rectangle6.Name = "m_Rectangle6";
            this.m_Rectangle6.ScreenOwnerName = "Job_Summary";
            this.m_Rectangle6.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Rectangle6.Top = 118;
            this.m_Rectangle6.VisibleDynamicsValue = true;
            this.m_Rectangle6.Width = 94;
            // 
            // m_Text2
            // 
            this.m_Text2.AutoSize = false;
            this.m_Text2.BlinkDynamicsValue = false;
            this.m_Text2.Bold = true;
            this.m_Text2.EnabledDynamicsValue = true;
            this.m_Text2.FontFamily = "Arial Unicode MS";
            this.m_Text2.FontSizePixels = 11;
            this.m_Text2.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
            this.m_Text2.Height = 43;
            this.m_Text2.Left = 294;
            this.m_Text2.MultiLine = true;
            this.m_Text2.Name = "m_Text2";
            this.m_Text2.ScreenOwnerName = "Job_Summary";
            this.m_Text2.TextHorizontalAlignment = "Center";
            this.m_Text2.TextVerticalAlignment = "Center";
            this.m_Text2.Top = 112;
            this.m_Text2.VisibleDynamicsValue = true;
            this.m_Text2.Width = 83;
            this.m_Text2.WordWrap = true;
            // 
            // m_Rectangle7
            // 
            this.m_Rectangle7.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle7.BlinkDynamicsValue = false;
            this.m_Rectangle7.EnabledDynamicsValue = true;
            this.m_Rectangle7.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(101, 62, 178), System.Drawing.Color.FromArgb(0, 0, 0), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
            this.m_Rectangle7.Height = 32;
            this.m_Rectangle7.Left = 380;
            this.m_Rectangle7.Name = "m_Rectangle7";
            this.m_Rectangle7.ScreenOwnerName = "Job_Summary";
            this.m_Rectangle7.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Rectangle7.Top = 118;
            this.m_Rectangle7.VisibleDynamicsValue = true;
            this.m_Rectangle7.Width = 133;
            // 
            // m_Text5
            // 
            this.m_Text5.AutoSize = false;
            this.m_Text5.BlinkDynamicsValue = false;
            this.m_Text5.Bold = true;
            this.m_Text5.EnabledDynamicsValue = true;
            this.m_Text5.FontFamily = "Arial Unicode MS";
            this.m_Text5.FontSizePixels = 11;
            this.m_Text5.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
            this.m_Text5.Height = 43;
            this.m_Text5.Left = 389;
            this.m_Text5.MultiLine = true;
            this.m_Text5.Name = "m_Text5";
            this.m_Text5.ScreenOwnerName = "Job_Summary";
            this.m_Text5.TextHorizontalAlignment = "Center";
            this.m_Text5.TextVerticalAlignment = "Center";
            this.m_Text5.Top = 112;
            this.m_Text5.VisibleDynamicsValue = true;
            this.m_Text5.Width = 115;
            this.m_Text5.WordWrap = true;
            // 
            // m_numStagePlus10
            // 
            this.m_numStagePlus10.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus10.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus10.BlinkDynamicsValue = false;
            this.m_numStagePlus10.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus10.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus10.EnabledDynamicsValue = true;
            this.m_numStagePlus10.FontSizePixels = 20;
            this.m_numStagePlus10.Height = 30;
            this.m_numStagePlus10.Left = 273;
            this.m_numStagePlus10.MaxValue = 9999999999D;
            this.m_numStagePlus10.Name = "m_numStagePlus10";
            this.m_numStagePlus10.NumberOfDecimals = 0;
            this.m_numStagePlus10.ReadOnly = true;
            this.m_numStagePlus10.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus10.Top = 150;
            this.m_numStagePlus10.Transparent = true;
            this.m_numStagePlus10.VisibleDynamicsValue = true;
            this.m_numStagePlus10.Width = 122;
            // 
            // m_numStagePlus11
            // 
            this.m_numStagePlus11.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus11.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus11.BlinkDynamicsValue = false;
            this.m_numStagePlus11.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus11.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus11.EnabledDynamicsValue = true;
            this.m_numStagePlus11.FontSizePixels = 20;
            this.m_numStagePlus11.Height = 30;
            this.m_numStagePlus11.Left = 273;
            this.m_numStagePlus11.MaxValue = 9999999999D;
            this.m_numStagePlus11.Name = "m_numStagePlus11";
            this.m_numStagePlus11.NumberOfDecimals = 0;
            this.m_numStagePlus11.ReadOnly = true;
            this.m_numStagePlus11.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus11.Top = 182;
            this.m_numStagePlus11.Transparent = true;
            this.m_numStagePlus11.VisibleDynamicsValue = true;
            this.m_numStagePlus11.Width = 122;
            // 
            // m_numStagePlus12
            // 
            this.m_numStagePlus12.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus12.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus12.BlinkDynamicsValue = false;
            this.m_numStagePlus12.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus12.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus12.EnabledDynamicsValue = true;
            this.m_numStagePlus12.FontSizePixels = 20;
            this.m_numStagePlus12.Height = 30;
            this.m_numStagePlus12.Left = 273;
            this.m_numStagePlus12.MaxValue = 9999999999D;
            this.m_numStagePlus12.Name = "m_numStagePlus12";
            this.m_numStagePlus12.NumberOfDecimals = 0;
            this.m_numStagePlus12.ReadOnly = true;
            this.m_numStagePlus12.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus12.Top = 214;
            this.m_numStagePlus12.Transparent = true;
            this.m_numStagePlus12.VisibleDynamicsValue = true;
            this.m_numStagePlus12.Width = 122;
            // 
            // m_numStagePlus13
            // 
            this.m_numStagePlus13.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus13.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus13.BlinkDynamicsValue = false;
            this.m_numStagePlus13.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus13.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus13.EnabledDynamicsValue = true;
            this.m_numStagePlus13.FontSizePixels = 20;
            this.m_numStagePlus13.Height = 30;
            this.m_numStagePlus13.Left = 273;
            this.m_numStagePlus13.MaxValue = 9999999999D;
            this.m_numStagePlus13.Name = "m_numStagePlus13";
            this.m_numStagePlus13.NumberOfDecimals = 0;
            this.m_numStagePlus13.ReadOnly = true;
            this.m_numStagePlus13.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus13.Top = 246;
            this.m_numStagePlus13.Transparent = true;
            this.m_numStagePlus13.VisibleDynamicsValue = true;
            this.m_numStagePlus13.Width = 122;
            // 
            // m_numStagePlus14
            // 
            this.m_numStagePlus14.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus14.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus14.BlinkDynamicsValue = false;
            this.m_numStagePlus14.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus14.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus14.EnabledDynamicsValue = true;
            this.m_numStagePlus14.FontSizePixels = 20;
            this.m_numStagePlus14.Height = 30;
            this.m_numStagePlus14.Left = 273;
            this.m_numStagePlus14.MaxValue = 9999999999D;
            this.m_numStagePlus14.Name = "m_numStagePlus14";
            this.m_numStagePlus14.NumberOfDecimals = 0;
            this.m_numStagePlus14.ReadOnly = true;
            this.m_numStagePlus14.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus14.Top = 278;
            this.m_numStagePlus14.Transparent = true;
            this.m_numStagePlus14.VisibleDynamicsValue = true;
            this.m_numStagePlus14.Width = 122;
            // 
            // m_numStagePlus15
            // 
            this.m_numStagePlus15.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus15.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus15.BlinkDynamicsValue = false;
            this.m_numStagePlus15.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus15.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus15.EnabledDynamicsValue = true;
            this.m_numStagePlus15.FontSizePixels = 20;
            this.m_numStagePlus15.Height = 30;
            this.m_numStagePlus15.Left = 273;
            this.m_numStagePlus15.MaxValue = 9999999999D;
            this.m_numStagePlus15.Name = "m_numStagePlus15";
            this.m_numStagePlus15.NumberOfDecimals = 0;
            this.m_numStagePlus15.ReadOnly = true;
            this.m_numStagePlus15.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus15.Top = 310;
            this.m_numStagePlus15.Transparent = true;
            this.m_numStagePlus15.VisibleDynamicsValue = true;
            this.m_numStagePlus15.Width = 122;
            // 
            // m_numStagePlus16
            // 
            this.m_numStagePlus16.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus16.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus16.BlinkDynamicsValue = false;
            this.m_numStagePlus16.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus16.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus16.EnabledDynamicsValue = true;
            this.m_numStagePlus16.FontSizePixels = 20;
            this.m_numStagePlus16.Height = 30;
            this.m_numStagePlus16.Left = 273;
            this.m_numStagePlus16.MaxValue = 9999999999D;
            this.m_numStagePlus16.Name = "m_numStagePlus16";
            this.m_numStagePlus16.NumberOfDecimals = 0;
            this.m_numStagePlus16.ReadOnly = true;
            this.m_numStagePlus16.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus16.Top = 342;
            this.m_numStagePlus16.Transparent = true;
            this.m_numStagePlus16.VisibleDynamicsValue = true;
            this.m_numStagePlus16.Width = 122;
            // 
            // m_numStagePlus17
            // 
            this.m_numStagePlus17.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus17.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus17.BlinkDynamicsValue = false;
            this.m_numStagePlus17.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus17.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus17.EnabledDynamicsValue = true;
            this.m_numStagePlus17.FontSizePixels = 20;
            this.m_numStagePlus17.Height = 30;
            this.m_numStagePlus17.Left = 273;
            this.m_numStagePlus17.MaxValue = 9999999999D;
            this.m_numStagePlus17.Name = "m_numStagePlus17";
            this.m_numStagePlus17.NumberOfDecimals = 0;
            this.m_numStagePlus17.ReadOnly = true;
            this.m_numStagePlus17.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus17.Top = 374;
            this.m_numStagePlus17.Transparent = true;
            this.m_numStagePlus17.VisibleDynamicsValue = true;
            this.m_numStagePlus17.Width = 122;
            // 
            // m_numStagePlus18
            // 
            this.m_numStagePlus18.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus18.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus18.BlinkDynamicsValue = false;
            this.m_numStagePlus18.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus18.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus18.EnabledDynamicsValue = true;
            this.m_numStagePlus18.FontSizePixels = 20;
            this.m_numStagePlus18.Height = 30;
            this.m_numStagePlus18.Left = 273;
            this.m_numStagePlus18.MaxValue = 9999999999D;
            this.m_numStagePlus18.Name = "m_numStagePlus18";
            this.m_numStagePlus18.NumberOfDecimals = 0;
            this.m_numStagePlus18.ReadOnly = true;
            this.m_numStagePlus18.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus18.Top = 406;
            this.m_numStagePlus18.Transparent = true;
            this.m_numStagePlus18.VisibleDynamicsValue = true;
            this.m_numStagePlus18.Width = 122;
            // 
            // m_numStagePlus19
            // 
            this.m_numStagePlus19.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.VerticalCenter);
            this.m_numStagePlus19.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.TopLeft);
            this.m_numStagePlus19.BlinkDynamicsValue = false;
            this.m_numStagePlus19.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_numStagePlus19.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numStagePlus19.EnabledDynamicsValue = true;
            this.m_numStagePlus19.FontSizePixels = 20;
            this.m_numStagePlus19.Height = 30;
            this.m_numStagePlus19.Left = 273;
            this.m_numStagePlus19.MaxValue = 9999999999D;
            this.m_numStagePlus19.Name = "m_numStagePlus19";
            this.m_numStagePlus19.NumberOfDecimals = 0;
            this.m_numStagePlus19.ReadOnly = true;
            this.m_numStagePlus19.ScreenOwnerName = "Job_Summary";
            this.m_numStagePlus19.Top = 440;
            this.m_numStagePlus19.Transparent = true;
            this.m_numStagePlus19.VisibleDynamicsValue = true;
            this.m_numStagePlus19.Width = 122;
            this.DrawingPrimitives.Add(this.m_Rectangle11);
            this.DrawingPrimitives.Add(this.m_Text24);
            this.DrawingPrimitives.Add(this.m_Picture1);
            this.DrawingPrimitives.Add(this.m_Picture3);
            this.DrawingPrimitives.Add(this.m_Text4);
            this.DrawingPrimitives.Add(this.m_txtNext20);
            this.DrawingPrimitives.Add(this.m_txtPrev20);
            this.DrawingPrimitives.Add(this.m_Rectangle3);
            this.DrawingPrimitives.Add(this.m_Text1);
            this.DrawingPrimitives.Add(this.m_Rectangle4);
            this.DrawingPrimitives.Add(this.m_Text10);
            this.DrawingPrimitives.Add(this.m_Rectangle5);
            this.DrawingPrimitives.Add(this.m_Rectangle1);
            this.DrawingPrimitives.Add(this.m_Rectangle2);
            this.DrawingPrimitives.Add(this.m_Rectangle8);
            this.DrawingPrimitives.Add(this.m_Rectangle9);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric1);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric2);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric3);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric4);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric5);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric6);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric7);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric8);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric9);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric10);
            this.DrawingPrimitives.Add(this.m_btnNext20);
            this.DrawingPrimitives.Add(this.m_btnPrev20);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric21);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric22);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric23);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric24);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric25);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric26);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric27);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric28);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric29);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric30);
            this.DrawingPrimitives.Add(this.m_numStagePlus0);
            this.DrawingPrimitives.Add(this.m_numStagePlus1);
            this.DrawingPrimitives.Add(this.m_numStagePlus2);
            this.DrawingPrimitives.Add(this.m_numStagePlus3);
            this.DrawingPrimitives.Add(this.m_numStagePlus4);
            this.DrawingPrimitives.Add(this.m_numStagePlus5);
            this.DrawingPrimitives.Add(this.m_numStagePlus6);
            this.DrawingPrimitives.Add(this.m_numStagePlus7);
            this.DrawingPrimitives.Add(this.m_numStagePlus8);
            this.DrawingPrimitives.Add(this.m_numStagePlus9);
            this.DrawingPrimitives.Add(this.m_BaseStage_Hidden);
            this.DrawingPrimitives.Add(this.m_Line1);
            this.DrawingPrimitives.Add(this.m_Line2);
            this.DrawingPrimitives.Add(this.m_Line3);
            this.DrawingPrimitives.Add(this.m_Line4);
            this.DrawingPrimitives.Add(this.m_Line10);
            this.DrawingPrimitives.Add(this.m_Line5);
            this.DrawingPrimitives.Add(this.m_Text3);
            this.DrawingPrimitives.Add(this.m_Rectangle6);
            this.DrawingPrimitives.Add(this.m_Text2);
            this.DrawingPrimitives.Add(this.m_Rectangle7);
            this.DrawingPrimitives.Add(this.m_Text5);
            this.DrawingPrimitives.Add(this.m_numStagePlus10);
            this.DrawingPrimitives.Add(this.m_numStagePlus11);
            this.DrawingPrimitives.Add(this.m_numStagePlus12);
            this.DrawingPrimitives.Add(this.m_numStagePlus13);
            this.DrawingPrimitives.Add(this.m_numStagePlus14);
            this.DrawingPrimitives.Add(this.m_numStagePlus15);
            this.DrawingPrimitives.Add(this.m_numStagePlus16);
            this.DrawingPrimitives.Add(this.m_numStagePlus17);
            this.DrawingPrimitives.Add(this.m_numStagePlus18);
            this.DrawingPrimitives.Add(this.m_numStagePlus19);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ClientSize = new System.Drawing.Size(800, 600); 
            this.InstanceName = null;
            this.Location = new System.Drawing.Point(0, 0);
            this.ModalScreen = true;
            this.Name = "Job_Summary";
            this.PopupScreen = false;
            this.ScreenID = null;
            this.ScreenTitle = "";
            this.StyleName = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.m_Text24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNext20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtPrev20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnNext20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnPrev20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BaseStage_Hidden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numStagePlus19)).EndInit();
            this.ResumeLayout(false);
            
        }

	}

}
