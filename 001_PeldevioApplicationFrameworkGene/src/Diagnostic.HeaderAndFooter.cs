/*
 * Assigns positions, sizes, fonts, colors and message-library groups to Diagnostic screen
 * controls.
 */
namespace Peldevio.ApplicationFramework.Generated
{


	public partial class Diagnostic : Background
	{
		#region Methods
		/// <summary>
		/// Each resolver created here is attached to exactly one message-library converter.
		/// </summary>
		private void InitializeComponentPart4()
		{
			Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver messagelibrarygroupresolver73 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver();
			Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver messagelibrarygroupresolver74 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver();
			Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver messagelibrarygroupresolver75 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver();
			Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver messagelibrarygroupresolver76 = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver();
			// 
			// m_AnalogNumeric72
			// 
			this.m_AnalogNumeric72.Left = 286;
			this.m_AnalogNumeric72.Name = "m_AnalogNumeric72";
			this.m_AnalogNumeric72.ReadOnly = true;
			this.m_AnalogNumeric72.ScreenOwnerName = "Diagnostic";
			this.m_AnalogNumeric72.TextHorizontalAlignment = "Right";
			this.m_AnalogNumeric72.Top = 491;
			this.m_AnalogNumeric72.Transparent = true;
			this.m_AnalogNumeric72.VisibleDynamicsValue = true;
			this.m_AnalogNumeric72.Width = 70;
			// 
			// m_AnalogNumeric73
			// 
			this.m_AnalogNumeric73.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectPreset.Shadow3, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.A315);
			this.m_AnalogNumeric73.BlinkDynamicsValue = false;
			this.m_AnalogNumeric73.Bold = true;
			this.m_AnalogNumeric73.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric73.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.ScientificNotation;
			this.m_AnalogNumeric73.EnabledDynamicsValue = true;
			this.m_AnalogNumeric73.FontSizePixels = 16;
			this.m_AnalogNumeric73.Height = 30;
			this.m_AnalogNumeric73.Left = 286;
			this.m_AnalogNumeric73.Name = "m_AnalogNumeric73";
			this.m_AnalogNumeric73.ReadOnly = true;
			this.m_AnalogNumeric73.ScreenOwnerName = "Diagnostic";
			this.m_AnalogNumeric73.TextHorizontalAlignment = "Right";
			this.m_AnalogNumeric73.Top = 513;
			this.m_AnalogNumeric73.Transparent = true;
			this.m_AnalogNumeric73.VisibleDynamicsValue = true;
			this.m_AnalogNumeric73.Width = 70;
			// 
			// m_AnalogNumeric74
			// 
			this.m_AnalogNumeric74.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectPreset.Shadow3, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.A315);
			this.m_AnalogNumeric74.BlinkDynamicsValue = false;
			this.m_AnalogNumeric74.Bold = true;
			this.m_AnalogNumeric74.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric74.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.ScientificNotation;
			this.m_AnalogNumeric74.EnabledDynamicsValue = true;
			this.m_AnalogNumeric74.FontSizePixels = 16;
			this.m_AnalogNumeric74.Height = 30;
			this.m_AnalogNumeric74.Left = 286;
			this.m_AnalogNumeric74.Name = "m_AnalogNumeric74";
			this.m_AnalogNumeric74.ReadOnly = true;
			this.m_AnalogNumeric74.ScreenOwnerName = "Diagnostic";
			this.m_AnalogNumeric74.TextHorizontalAlignment = "Right";
			this.m_AnalogNumeric74.Top = 533;
			this.m_AnalogNumeric74.Transparent = true;
			this.m_AnalogNumeric74.VisibleDynamicsValue = true;
			this.m_AnalogNumeric74.Width = 70;
			// 
			// m_AnalogNumeric75
			// 
			this.m_AnalogNumeric75.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectPreset.Shadow3, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.A315);
			this.m_AnalogNumeric75.BlinkDynamicsValue = false;
			this.m_AnalogNumeric75.Bold = true;
			this.m_AnalogNumeric75.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric75.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.ScientificNotation;
			this.m_AnalogNumeric75.EnabledDynamicsValue = true;
			this.m_AnalogNumeric75.FontSizePixels = 16;
			this.m_AnalogNumeric75.Height = 30;
			this.m_AnalogNumeric75.Left = 377;
			this.m_AnalogNumeric75.Name = "m_AnalogNumeric75";
			this.m_AnalogNumeric75.ReadOnly = true;
			this.m_AnalogNumeric75.ScreenOwnerName = "Diagnostic";
			this.m_AnalogNumeric75.TextHorizontalAlignment = "Right";
			this.m_AnalogNumeric75.Top = 491;
			this.m_AnalogNumeric75.Transparent = true;
			this.m_AnalogNumeric75.VisibleDynamicsValue = true;
			this.m_AnalogNumeric75.Width = 100;
			// 
			// m_AnalogNumeric76
			// 
			this.m_AnalogNumeric76.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectPreset.Shadow3, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.A315);
			this.m_AnalogNumeric76.BlinkDynamicsValue = false;
			this.m_AnalogNumeric76.Bold = true;
			this.m_AnalogNumeric76.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric76.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.ScientificNotation;
			this.m_AnalogNumeric76.EnabledDynamicsValue = true;
			this.m_AnalogNumeric76.FontSizePixels = 16;
			this.m_AnalogNumeric76.Height = 30;
			this.m_AnalogNumeric76.Left = 377;
			this.m_AnalogNumeric76.Name = "m_AnalogNumeric76";
			this.m_AnalogNumeric76.ReadOnly = true;
			this.m_AnalogNumeric76.ScreenOwnerName = "Diagnostic";
			this.m_AnalogNumeric76.TextHorizontalAlignment = "Right";
			this.m_AnalogNumeric76.Top = 513;
			this.m_AnalogNumeric76.Transparent = true;
			this.m_AnalogNumeric76.VisibleDynamicsValue = true;
			this.m_AnalogNumeric76.Width = 100;
			// 
			// m_AnalogNumeric77
			// 
			this.m_AnalogNumeric77.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectPreset.Shadow3, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.A315);
			this.m_AnalogNumeric77.BlinkDynamicsValue = false;
			this.m_AnalogNumeric77.Bold = true;
			this.m_AnalogNumeric77.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric77.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.ScientificNotation;
			this.m_AnalogNumeric77.EnabledDynamicsValue = true;
			this.m_AnalogNumeric77.FontSizePixels = 16;
			this.m_AnalogNumeric77.Height = 30;
			this.m_AnalogNumeric77.Left = 377;
			this.m_AnalogNumeric77.Name = "m_AnalogNumeric77";
			this.m_AnalogNumeric77.ReadOnly = true;
			this.m_AnalogNumeric77.ScreenOwnerName = "Diagnostic";
			this.m_AnalogNumeric77.TextHorizontalAlignment = "Right";
			this.m_AnalogNumeric77.Top = 533;
			this.m_AnalogNumeric77.Transparent = true;
			this.m_AnalogNumeric77.VisibleDynamicsValue = true;
			this.m_AnalogNumeric77.Width = 100;
			// 
			// m_Text38
			// 
			this.m_Text38.AutoSize = false;
			this.m_Text38.BlinkDynamicsValue = false;
			this.m_Text38.Bold = true;
			this.messagelibrarydynamicsconvertercf11.MessageLibraryGroupName = "BaseRate1_Labels";
			this.messagelibrarydynamicsconvertercf11.MessageLibraryGroupResolver = messagelibrarygroupresolver73;
			this.m_Text38.EnabledDynamicsValue = true;
			this.m_Text38.FontFamily = "Arial Unicode MS";
			this.m_Text38.FontSizePixels = 16;
			this.m_Text38.Height = 32;
			this.m_Text38.Left = 75;
			this.m_Text38.Name = "m_Text38";
			this.m_Text38.ScreenOwnerName = "Diagnostic";
			this.m_Text38.TextHorizontalAlignment = "Right";
			this.m_Text38.Top = 490;
			this.m_Text38.VisibleDynamicsValue = true;
			this.m_Text38.Width = 177;
			// 
			// m_Text39
			// 
			this.m_Text39.AutoSize = false;
			this.m_Text39.BlinkDynamicsValue = false;
			this.m_Text39.Bold = true;
			this.messagelibrarydynamicsconvertercf12.MessageLibraryGroupName = "BaseRate2_Labels";
			this.messagelibrarydynamicsconvertercf12.MessageLibraryGroupResolver = messagelibrarygroupresolver74;
			this.m_Text39.EnabledDynamicsValue = true;
			this.m_Text39.FontFamily = "Arial Unicode MS";
			this.m_Text39.FontSizePixels = 16;
			this.m_Text39.Height = 29;
			this.m_Text39.Left = 75;
			this.m_Text39.Name = "m_Text39";
			this.m_Text39.ScreenOwnerName = "Diagnostic";
			this.m_Text39.TextHorizontalAlignment = "Right";
			this.m_Text39.Top = 512;
			this.m_Text39.VisibleDynamicsValue = true;
			this.m_Text39.Width = 177;
			// 
			// m_Text40
			// 
			this.m_Text40.AutoSize = false;
			this.m_Text40.BlinkDynamicsValue = false;
			this.m_Text40.Bold = true;
			this.m_Text40.EnabledDynamicsValue = true;
			this.m_Text40.FontFamily = "Arial Unicode MS";
			this.m_Text40.FontSizePixels = 16;
			this.m_Text40.Height = 32;
			this.m_Text40.Left = 75;
			this.m_Text40.Name = "m_Text40";
			this.m_Text40.ScreenOwnerName = "Diagnostic";
			this.m_Text40.TextHorizontalAlignment = "Right";
			this.m_Text40.Top = 532;
			this.m_Text40.VisibleDynamicsValue = true;
			this.m_Text40.Width = 177;
			// 
			// m_Line13
			// 
			this.m_Line13.BlinkDynamicsValue = false;
			this.m_Line13.EnabledDynamicsValue = true;
			this.m_Line13.Fill = null;
			this.m_Line13.Name = "m_Line13";
			this.m_Line13.ScreenOwnerName = "Diagnostic";
			this.m_Line13.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToLeft);
			this.m_Line13.VisibleDynamicsValue = true;
			this.m_Line13.X1 = 253;
			this.m_Line13.X2 = 491;
			this.m_Line13.Y1 = 492;
			this.m_Line13.Y2 = 492;
			// 
			// m_Line14
			// 
			this.m_Line14.BlinkDynamicsValue = false;
			this.m_Line14.EnabledDynamicsValue = true;
			this.m_Line14.Fill = null;
			this.m_Line14.Name = "m_Line14";
			this.m_Line14.ScreenOwnerName = "Diagnostic";
			this.m_Line14.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToLeft);
			this.m_Line14.VisibleDynamicsValue = true;
			this.m_Line14.X1 = 253;
			this.m_Line14.X2 = 491;
			this.m_Line14.Y1 = 559;
			this.m_Line14.Y2 = 559;
			// 
			// m_Line15
			// 
			this.m_Line15.BlinkDynamicsValue = false;
			this.m_Line15.EnabledDynamicsValue = true;
			this.m_Line15.Fill = null;
			this.m_Line15.Name = "m_Line15";
			this.m_Line15.ScreenOwnerName = "Diagnostic";
			this.m_Line15.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToLeft);
			this.m_Line15.VisibleDynamicsValue = true;
			this.m_Line15.X1 = 369;
			this.m_Line15.X2 = 369;
			this.m_Line15.Y1 = 491;
			this.m_Line15.Y2 = 559;
			// 
			// m_Line16
			// 
			this.m_Line16.BlinkDynamicsValue = false;
			this.m_Line16.EnabledDynamicsValue = true;
			this.m_Line16.Fill = null;
			this.m_Line16.Name = "m_Line16";
			this.m_Line16.ScreenOwnerName = "Diagnostic";
			this.m_Line16.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToLeft);
			this.m_Line16.VisibleDynamicsValue = true;
			this.m_Line16.X1 = 253;
			this.m_Line16.X2 = 253;
			this.m_Line16.Y1 = 491;
			this.m_Line16.Y2 = 559;
			// 
			// m_Line17
			// 
			this.m_Line17.BlinkDynamicsValue = false;
			this.m_Line17.EnabledDynamicsValue = true;
			this.m_Line17.Fill = null;
			this.m_Line17.Name = "m_Line17";
			this.m_Line17.ScreenOwnerName = "Diagnostic";
			this.m_Line17.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToLeft);
			this.m_Line17.VisibleDynamicsValue = true;
			this.m_Line17.X1 = 491;
			this.m_Line17.X2 = 491;
			this.m_Line17.Y1 = 491;
			this.m_Line17.Y2 = 559;
			// 
			// m_Text41
			// 
			this.m_Text41.AutoSize = false;
			this.m_Text41.BlinkDynamicsValue = false;
			this.m_Text41.Bold = true;
			this.m_Text41.EnabledDynamicsValue = true;
			this.m_Text41.FontFamily = "Arial Unicode MS";
			this.m_Text41.FontSizePixels = 16;
			this.m_Text41.Foreground = System.Drawing.Color.FromArgb(20, 100, 10);
			this.m_Text41.Height = 31;
			this.m_Text41.Left = 485;
			this.m_Text41.MultiLine = true;
			this.m_Text41.Name = "m_Text41";
			this.m_Text41.ScreenOwnerName = "Diagnostic";
			this.m_Text41.TextHorizontalAlignment = "Center";
			this.m_Text41.Top = 560;
			this.m_Text41.VisibleDynamicsValue = true;
			this.m_Text41.Width = 182;
			this.m_Text41.WordWrap = true;
			// 
			// m_Picture1
			// 
			this.m_Picture1.BlinkDynamicsValue = false;
			this.m_Picture1.EnabledDynamicsValue = true;
			this.m_Picture1.Height = 59;
			this.m_Picture1.Left = 549;
			this.m_Picture1.Name = "m_Picture1";
			this.m_Picture1.ScreenOwnerName = "Diagnostic";
			this.m_Picture1.Stretch = true;
			this.m_Picture1.SymbolName = "arrow1_green1";
			this.m_Picture1.Top = 504;
			this.m_Picture1.VisibleDynamicsValue = true;
			this.m_Picture1.Width = 59;
			// 
			// m_Rectangle7
			// 
			this.m_Rectangle7.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
			this.m_Rectangle7.BlinkDynamicsValue = false;
			this.m_Rectangle7.EnabledDynamicsValue = true;
			this.m_Rectangle7.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(62, 101, 178), System.Drawing.Color.FromArgb(0, 0, 0), Peldevio.ApplicationFramework.Interfaces.FillDirection.ToDown);
			this.m_Rectangle7.Height = 38;
			this.m_Rectangle7.Left = 11;
			this.m_Rectangle7.Name = "m_Rectangle7";
			this.m_Rectangle7.ScreenOwnerName = "Diagnostic";
			this.m_Rectangle7.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToLeft);
			this.m_Rectangle7.Top = 92;
			this.m_Rectangle7.VisibleDynamicsValue = true;
			this.m_Rectangle7.Width = 655;
			// 
			// m_Text42
			// 
			this.m_Text42.AutoSize = false;
			this.m_Text42.BlinkDynamicsValue = false;
			this.m_Text42.Bold = true;
			this.m_Text42.EnabledDynamicsValue = true;
			this.m_Text42.FontFamily = "Arial Unicode MS";
			this.m_Text42.FontSizePixels = 28;
			this.m_Text42.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
			this.m_Text42.Height = 44;
			this.m_Text42.Left = 31;
			this.m_Text42.Name = "m_Text42";
			this.m_Text42.ScreenOwnerName = "Diagnostic";
			this.m_Text42.TextHorizontalAlignment = "Center";
			this.m_Text42.Top = 86;
			this.m_Text42.VisibleDynamicsValue = true;
			this.m_Text42.Width = 616;
			// 
			// m_Line18
			// 
			this.m_Line18.BlinkDynamicsValue = false;
			this.m_Line18.EnabledDynamicsValue = true;
			this.m_Line18.Fill = null;
			this.m_Line18.Name = "m_Line18";
			this.m_Line18.ScreenOwnerName = "Diagnostic";
			this.m_Line18.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToLeft);
			this.m_Line18.VisibleDynamicsValue = true;
			this.m_Line18.X1 = 110;
			this.m_Line18.X2 = 666;
			this.m_Line18.Y1 = 186;
			this.m_Line18.Y2 = 186;
			// 
			// m_Text43
			// 
			this.m_Text43.AutoSize = false;
			this.m_Text43.BlinkDynamicsValue = false;
			this.m_Text43.Bold = true;
			this.m_Text43.EnabledDynamicsValue = true;
			this.m_Text43.FontFamily = "Arial Unicode MS";
			this.m_Text43.FontSizePixels = 11;
			this.m_Text43.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
			this.m_Text43.Height = 29;
			this.m_Text43.Left = 119;
			this.m_Text43.MultiLine = true;
			this.m_Text43.Name = "m_Text43";
			this.m_Text43.ScreenOwnerName = "Diagnostic";
			this.m_Text43.TextHorizontalAlignment = "Center";
			this.m_Text43.TextVerticalAlignment = "Center";
			this.m_Text43.Top = 157;
			this.m_Text43.VisibleDynamicsValue = true;
			this.m_Text43.Width = 72;
			this.m_Text43.WordWrap = true;
			// 
			// m_Text44
			// 
			this.m_Text44.AutoSize = false;
			this.m_Text44.BlinkDynamicsValue = false;
			this.m_Text44.Bold = true;
			this.m_Text44.EnabledDynamicsValue = true;
			this.m_Text44.FontFamily = "Arial Unicode MS";
			this.m_Text44.FontSizePixels = 18;
			this.m_Text44.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
			this.m_Text44.Height = 29;
			this.m_Text44.Left = 205;
			this.m_Text44.MultiLine = true;
			this.m_Text44.Name = "m_Text44";
			this.m_Text44.ScreenOwnerName = "Diagnostic";
			this.m_Text44.TextHorizontalAlignment = "Center";
			this.m_Text44.TextVerticalAlignment = "Center";
			this.m_Text44.Top = 157;
			this.m_Text44.VisibleDynamicsValue = true;
			this.m_Text44.Width = 62;
			this.m_Text44.WordWrap = true;
			// 
			// m_Text45
			// 
			this.m_Text45.AutoSize = false;
			this.m_Text45.BlinkDynamicsValue = false;
			this.m_Text45.Bold = true;
			this.m_Text45.EnabledDynamicsValue = true;
			this.m_Text45.FontFamily = "Arial Unicode MS";
			this.m_Text45.FontSizePixels = 11;
			this.m_Text45.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
			this.m_Text45.Height = 29;
			this.m_Text45.Left = 275;
			this.m_Text45.MultiLine = true;
			this.m_Text45.Name = "m_Text45";
			this.m_Text45.ScreenOwnerName = "Diagnostic";
			this.m_Text45.TextHorizontalAlignment = "Center";
			this.m_Text45.TextVerticalAlignment = "Center";
			this.m_Text45.Top = 157;
			this.m_Text45.VisibleDynamicsValue = true;
			this.m_Text45.Width = 61;
			this.m_Text45.WordWrap = true;
			// 
			// m_Text46
			// 
			this.m_Text46.AutoSize = false;
			this.m_Text46.BlinkDynamicsValue = false;
			this.m_Text46.Bold = true;
			this.m_Text46.EnabledDynamicsValue = true;
			this.m_Text46.FontFamily = "Arial Unicode MS";
			this.m_Text46.FontSizePixels = 11;
			this.m_Text46.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
			this.m_Text46.Height = 29;
			this.m_Text46.Left = 340;
			this.m_Text46.MultiLine = true;
			this.m_Text46.Name = "m_Text46";
			this.m_Text46.ScreenOwnerName = "Diagnostic";
			this.m_Text46.TextHorizontalAlignment = "Center";
			this.m_Text46.TextVerticalAlignment = "Center";
			this.m_Text46.Top = 157;
			this.m_Text46.VisibleDynamicsValue = true;
			this.m_Text46.Width = 58;
			this.m_Text46.WordWrap = true;
			// 
			// m_Text47
			// 
			this.m_Text47.AutoSize = false;
			this.m_Text47.BlinkDynamicsValue = false;
			this.m_Text47.Bold = true;
			this.m_Text47.EnabledDynamicsValue = true;
			this.m_Text47.FontFamily = "Arial Unicode MS";
			this.m_Text47.FontSizePixels = 11;
			this.m_Text47.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
			this.m_Text47.Height = 29;
			this.m_Text47.Left = 403;
			this.m_Text47.MultiLine = true;
			this.m_Text47.Name = "m_Text47";
			this.m_Text47.ScreenOwnerName = "Diagnostic";
			this.m_Text47.TextHorizontalAlignment = "Center";
			this.m_Text47.TextVerticalAlignment = "Center";
			this.m_Text47.Top = 157;
			this.m_Text47.VisibleDynamicsValue = true;
			this.m_Text47.Width = 69;
			this.m_Text47.WordWrap = true;
			// 
			// m_Text48
			// 
			this.m_Text48.AutoSize = false;
			this.m_Text48.BlinkDynamicsValue = false;
			this.m_Text48.Bold = true;
			this.m_Text48.EnabledDynamicsValue = true;
			this.m_Text48.FontFamily = "Arial Unicode MS";
			this.m_Text48.FontSizePixels = 11;
			this.m_Text48.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
			this.m_Text48.Height = 29;
			this.m_Text48.Left = 481;
			this.m_Text48.MultiLine = true;
			this.m_Text48.Name = "m_Text48";
			this.m_Text48.ScreenOwnerName = "Diagnostic";
			this.m_Text48.TextHorizontalAlignment = "Center";
			this.m_Text48.TextVerticalAlignment = "Center";
			this.m_Text48.Top = 157;
			this.m_Text48.VisibleDynamicsValue = true;
			this.m_Text48.Width = 72;
			this.m_Text48.WordWrap = true;
			// 
			// m_Text49
			// 
			this.m_Text49.AutoSize = false;
			this.m_Text49.BlinkDynamicsValue = false;
			this.m_Text49.Bold = true;
			this.m_Text49.EnabledDynamicsValue = true;
			this.m_Text49.FontFamily = "Arial Unicode MS";
			this.m_Text49.FontSizePixels = 11;
			this.m_Text49.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
			this.m_Text49.Height = 29;
			this.m_Text49.Left = 564;
			this.m_Text49.MultiLine = true;
			this.m_Text49.Name = "m_Text49";
			this.m_Text49.ScreenOwnerName = "Diagnostic";
			this.m_Text49.TextHorizontalAlignment = "Center";
			this.m_Text49.TextVerticalAlignment = "Center";
			this.m_Text49.Top = 157;
			this.m_Text49.VisibleDynamicsValue = true;
			this.m_Text49.Width = 98;
			this.m_Text49.WordWrap = true;
			// 
			// m_Picture5
			// 
			this.m_Picture5.BlinkDynamicsValue = false;
			this.m_Picture5.EnabledDynamicsValue = true;
			this.m_Picture5.Height = 59;
			this.m_Picture5.Left = 40;
			this.m_Picture5.Name = "m_Picture5";
			this.m_Picture5.ScreenOwnerName = "Diagnostic";
			this.m_Picture5.Stretch = true;
			this.m_Picture5.SymbolName = "arrow2_blue2";
			this.m_Picture5.Top = 504;
			this.m_Picture5.VisibleDynamicsValue = true;
			this.m_Picture5.Width = 59;
			// 
			// m_Text50
			// 
			this.m_Text50.AutoSize = false;
			this.m_Text50.BlinkDynamicsValue = false;
			this.m_Text50.Bold = true;
			this.m_Text50.EnabledDynamicsValue = true;
			this.m_Text50.FontFamily = "Arial Unicode MS";
			this.m_Text50.FontSizePixels = 16;
			this.m_Text50.Foreground = System.Drawing.Color.FromArgb(8, 90, 128);
			this.m_Text50.Height = 31;
			this.m_Text50.Left = 6;
			this.m_Text50.Name = "m_Text50";
			this.m_Text50.ScreenOwnerName = "Diagnostic";
			this.m_Text50.TextHorizontalAlignment = "Center";
			this.m_Text50.Top = 560;
			this.m_Text50.VisibleDynamicsValue = true;
			this.m_Text50.Width = 128;
			// 
			// m_Rectangle1
			// 
			this.m_Rectangle1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
			this.m_Rectangle1.BlinkDynamicsValue = false;
			this.m_Rectangle1.EnabledDynamicsValue = true;
			this.m_Rectangle1.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(219, 226, 230), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToLeft);
			this.m_Rectangle1.Height = 22;
			this.m_Rectangle1.Left = 11;
			this.m_Rectangle1.Name = "m_Rectangle1";
			this.m_Rectangle1.ScreenOwnerName = "Diagnostic";
			this.m_Rectangle1.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF();
			this.m_Rectangle1.Top = 396;
			this.m_Rectangle1.VisibleDynamicsValue = true;
			this.m_Rectangle1.Width = 655;
			// 
			// m_Rectangle8
			// 
			this.m_Rectangle8.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
			this.m_Rectangle8.BlinkDynamicsValue = false;
			this.m_Rectangle8.EnabledDynamicsValue = true;
			this.m_Rectangle8.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(219, 226, 230), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.ToLeft);
			this.m_Rectangle8.Height = 22;
			this.m_Rectangle8.Left = 11;
			this.m_Rectangle8.Name = "m_Rectangle8";
			this.m_Rectangle8.ScreenOwnerName = "Diagnostic";
			this.m_Rectangle8.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF();
			this.m_Rectangle8.Top = 354;
			this.m_Rectangle8.VisibleDynamicsValue = true;
			this.m_Rectangle8.Width = 655;
			// 
			// m_AnalogNumeric1
			// 
			this.m_AnalogNumeric1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectPreset.Shadow3, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.A315);
			this.m_AnalogNumeric1.BlinkDynamicsValue = false;
			this.m_AnalogNumeric1.Bold = true;
			this.m_AnalogNumeric1.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric1.EnabledDynamicsValue = true;
			this.m_AnalogNumeric1.FontSizePixels = 16;
			this.m_AnalogNumeric1.Height = 30;
			this.m_AnalogNumeric1.Left = 339;
			this.m_AnalogNumeric1.LimitNumberOfCharacters = true;
			this.m_AnalogNumeric1.MaxNumberOfCharacters = 4;
			this.m_AnalogNumeric1.Name = "m_AnalogNumeric1";
			this.m_AnalogNumeric1.ReadOnly = true;
			this.m_AnalogNumeric1.ScreenOwnerName = "Diagnostic";
			this.m_AnalogNumeric1.TextHorizontalAlignment = "Right";
			this.m_AnalogNumeric1.Top = 350;
			this.m_AnalogNumeric1.Transparent = true;
			this.m_AnalogNumeric1.VisibleDynamicsValue = true;
			this.m_AnalogNumeric1.Width = 54;
			this.m_AnalogNumeric1.ZeroFill = true;
			// 
			// m_AnalogNumeric2
			// 
			this.m_AnalogNumeric2.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectPreset.Shadow3, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.A315);
			this.m_AnalogNumeric2.BlinkDynamicsValue = false;
			this.m_AnalogNumeric2.Bold = true;
			this.m_AnalogNumeric2.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric2.EnabledDynamicsValue = true;
			this.m_AnalogNumeric2.FontSizePixels = 16;
			this.m_AnalogNumeric2.Height = 30;
			this.m_AnalogNumeric2.Left = 339;
			this.m_AnalogNumeric2.LimitNumberOfCharacters = true;
			this.m_AnalogNumeric2.MaxNumberOfCharacters = 4;
			this.m_AnalogNumeric2.Name = "m_AnalogNumeric2";
			this.m_AnalogNumeric2.ReadOnly = true;
			this.m_AnalogNumeric2.ScreenOwnerName = "Diagnostic";
			this.m_AnalogNumeric2.TextHorizontalAlignment = "Right";
			this.m_AnalogNumeric2.Top = 372;
			this.m_AnalogNumeric2.Transparent = true;
			this.m_AnalogNumeric2.VisibleDynamicsValue = true;
			this.m_AnalogNumeric2.Width = 54;
			this.m_AnalogNumeric2.ZeroFill = true;
			// 
			// m_Text3
			// 
			this.m_Text3.AutoSize = false;
			this.m_Text3.BlinkDynamicsValue = false;
			this.m_Text3.Bold = true;
			this.messagelibrarydynamicsconvertercf13.MessageLibraryGroupName = "AutoManualStatus";
			this.messagelibrarydynamicsconvertercf13.MessageLibraryGroupResolver = messagelibrarygroupresolver75;
			this.m_Text3.EnabledDynamicsValue = true;
			this.m_Text3.FontFamily = "Arial Unicode MS";
			this.m_Text3.FontSizePixels = 11;
			this.m_Text3.Height = 27;
			this.m_Text3.Left = 110;
			this.m_Text3.MultiLine = true;
			this.m_Text3.Name = "m_Text3";
			this.m_Text3.ScreenOwnerName = "Diagnostic";
			this.m_Text3.TextHorizontalAlignment = "Center";
			this.m_Text3.TextVerticalAlignment = "Center";
			this.m_Text3.Top = 350;
			this.m_Text3.VisibleDynamicsValue = true;
			this.m_Text3.Width = 89;
			this.m_Text3.WordWrap = true;
			// 
			// m_Text4
			// 
			this.m_Text4.AutoSize = false;
			this.m_Text4.BlinkDynamicsValue = false;
			this.m_Text4.Bold = true;
			this.messagelibrarydynamicsconvertercf14.MessageLibraryGroupName = "AutoManualStatus";
			this.messagelibrarydynamicsconvertercf14.MessageLibraryGroupResolver = messagelibrarygroupresolver76;
			this.m_Text4.EnabledDynamicsValue = true;
			this.m_Text4.FontFamily = "Arial Unicode MS";
			this.m_Text4.FontSizePixels = 11;
			this.m_Text4.Height = 27;
			this.m_Text4.Left = 110;
			this.m_Text4.MultiLine = true;
			this.m_Text4.Name = "m_Text4";
			this.m_Text4.ScreenOwnerName = "Diagnostic";
			this.m_Text4.TextHorizontalAlignment = "Center";
			this.m_Text4.TextVerticalAlignment = "Center";
			this.m_Text4.Top = 372;
			this.m_Text4.VisibleDynamicsValue = true;
			this.m_Text4.Width = 89;
			this.m_Text4.WordWrap = true;
			// 
			// m_AnalogNumeric3
			// 
			this.m_AnalogNumeric3.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectPreset.Shadow3, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.A315);
			this.m_AnalogNumeric3.BlinkDynamicsValue = false;
			this.m_AnalogNumeric3.Bold = true;
			this.m_AnalogNumeric3.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric3.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.ScientificNotation;
			this.m_AnalogNumeric3.EnabledDynamicsValue = true;
			this.m_AnalogNumeric3.FontSizePixels = 16;
			this.m_AnalogNumeric3.Height = 30;
			this.m_AnalogNumeric3.Left = 197;
			this.m_AnalogNumeric3.MaxValue = 9999.9D;
			this.m_AnalogNumeric3.Name = "m_AnalogNumeric3";
			this.m_AnalogNumeric3.ReadOnly = true;
			this.m_AnalogNumeric3.ScreenOwnerName = "Diagnostic";
			this.m_AnalogNumeric3.TextHorizontalAlignment = "Right";
			this.m_AnalogNumeric3.Top = 350;
			this.m_AnalogNumeric3.Transparent = true;
			this.m_AnalogNumeric3.ValidateValueOnDisplay = true;
			this.m_AnalogNumeric3.VisibleDynamicsValue = true;
			this.m_AnalogNumeric3.Width = 66;
			// 
			// m_AnalogNumeric6
			// 
			this.m_AnalogNumeric6.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectPreset.Shadow3, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.A315);
			this.m_AnalogNumeric6.BlinkDynamicsValue = false;
			this.m_AnalogNumeric6.Bold = true;
			this.m_AnalogNumeric6.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric6.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.ScientificNotation;
			this.m_AnalogNumeric6.EnabledDynamicsValue = true;
		}
		#endregion
	}
}
