/*
 * Sets the position, size, font and colour of Main_Screen's controls, including numeric text boxes
 * limited to 0.5–3 and two horizontal meters scaled 0–100.
 */
namespace Peldevio.ApplicationFramework.Generated
{
	#region Using directives
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using Peldevio.ApplicationFramework.Common;
	using Peldevio.ApplicationFramework.Controls;
    using Peldevio.ApplicationFramework.Tools;
    using Peldevio.ApplicationFramework.Interfaces;
	using Peldevio.ApplicationFramework;
	#endregion
	
	public partial class Main_Screen : Background
	{
		#region Event handling methods
		/// <summary>
		/// The resolver created here is given to the converter set up in the m_lblCT5_Suction
		/// section.
		/// </summary>
		void InitializeComponentPart2()
		{
			#region Begin DataBinding
			Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver messageLibraryGroupResolver_C12PPT = new Peldevio.ApplicationFramework.Common.Dynamics.MessageLibraryGroupResolver();
			#endregion
			
			#region TextBox: m_C12PPT
			this.m_C12PPT.ScreenOwnerName = "Main_Screen";
			this.m_C12PPT.TextHorizontalAlignment = "Right";
			this.m_C12PPT.Top = 556;
			this.m_C12PPT.Transparent = true;
			this.m_C12PPT.VisibleDynamicsValue = true;
			this.m_C12PPT.Width = 113;
			#endregion
			
			#region TextBox: m_C1PPT
			this.m_C1PPT.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.LightAngle315);
			this.m_C1PPT.BlinkDynamicsValue = false;
			this.m_C1PPT.Bold = true;
			this.m_C1PPT.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_C1PPT.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.NoFormatting;
			this.m_C1PPT.EnabledDynamicsValue = true;
			this.m_C1PPT.FontFamily = "Arial Unicode MS";
			this.m_C1PPT.FontSizePixels = 22;
			this.m_C1PPT.Height = 34;
			this.m_C1PPT.Left = 241;
			this.m_C1PPT.LimitNumberOfCharacters = true;
			this.m_C1PPT.MaxValue = 3D;
			this.m_C1PPT.MinValue = 0.5D;
			this.m_C1PPT.Name = "m_C1PPT";
			this.m_C1PPT.NumberOfDecimals = 2;
			this.m_C1PPT.ScreenOwnerName = "Main_Screen";
			this.m_C1PPT.TextHorizontalAlignment = "Right";
			this.m_C1PPT.Top = 292;
			this.m_C1PPT.Transparent = true;
			this.m_C1PPT.VisibleDynamicsValue = true;
			this.m_C1PPT.Width = 113;
			#endregion
			
			#region TextBox: m_C6Rate
			this.m_C6Rate.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.LightAngle315);
			this.m_C6Rate.BlinkDynamicsValue = false;
			this.m_C6Rate.Bold = true;
			this.m_C6Rate.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_C6Rate.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.NoFormatting;
			this.m_C6Rate.EnabledDynamicsValue = true;
			this.m_C6Rate.FontFamily = "Arial Unicode MS";
			this.m_C6Rate.FontSizePixels = 22;
			this.m_C6Rate.Height = 34;
			this.m_C6Rate.Left = 241;
			this.m_C6Rate.LimitNumberOfCharacters = true;
			this.m_C6Rate.MaxValue = 3D;
			this.m_C6Rate.MinValue = 0.5D;
			this.m_C6Rate.Name = "m_C6Rate";
			this.m_C6Rate.NumberOfDecimals = 2;
			this.m_C6Rate.ScreenOwnerName = "Main_Screen";
			this.m_C6Rate.TextHorizontalAlignment = "Right";
			this.m_C6Rate.Top = 413;
			this.m_C6Rate.Transparent = true;
			this.m_C6Rate.VisibleDynamicsValue = true;
			this.m_C6Rate.Width = 113;
			#endregion
			
			#region TextBox: m_C8Rate
			this.m_C8Rate.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.LightAngle315);
			this.m_C8Rate.BlinkDynamicsValue = false;
			this.m_C8Rate.Bold = true;
			this.m_C8Rate.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_C8Rate.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.NoFormatting;
			this.m_C8Rate.EnabledDynamicsValue = true;
			this.m_C8Rate.FontFamily = "Arial Unicode MS";
			this.m_C8Rate.FontSizePixels = 22;
			this.m_C8Rate.Height = 34;
			this.m_C8Rate.Left = 241;
			this.m_C8Rate.LimitNumberOfCharacters = true;
			this.m_C8Rate.MaxValue = 3D;
			this.m_C8Rate.MinValue = 0.5D;
			this.m_C8Rate.Name = "m_C8Rate";
			this.m_C8Rate.NumberOfDecimals = 2;
			this.m_C8Rate.ScreenOwnerName = "Main_Screen";
			this.m_C8Rate.TextHorizontalAlignment = "Right";
			this.m_C8Rate.Top = 460;
			this.m_C8Rate.Transparent = true;
			this.m_C8Rate.VisibleDynamicsValue = true;
			this.m_C8Rate.Width = 113;
			#endregion
			
			#region TextBox: m_C2Rate
			this.m_C2Rate.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.LightAngle315);
			this.m_C2Rate.BlinkDynamicsValue = false;
			this.m_C2Rate.Bold = true;
			this.m_C2Rate.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_C2Rate.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.NoFormatting;
			this.m_C2Rate.EnabledDynamicsValue = true;
			this.m_C2Rate.FontFamily = "Arial Unicode MS";
			this.m_C2Rate.FontSizePixels = 22;
			this.m_C2Rate.Height = 34;
			this.m_C2Rate.Left = 241;
			this.m_C2Rate.LimitNumberOfCharacters = true;
			this.m_C2Rate.MaxValue = 3D;
			this.m_C2Rate.MinValue = 0.5D;
			this.m_C2Rate.Name = "m_C2Rate";
			this.m_C2Rate.NumberOfDecimals = 2;
			this.m_C2Rate.ScreenOwnerName = "Main_Screen";
			this.m_C2Rate.TextHorizontalAlignment = "Right";
			this.m_C2Rate.Top = 317;
			this.m_C2Rate.Transparent = true;
			this.m_C2Rate.VisibleDynamicsValue = true;
			this.m_C2Rate.Width = 113;
			#endregion
			
			#region TextBox: m_C3Rate
			this.m_C3Rate.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.LightAngle315);
			this.m_C3Rate.BlinkDynamicsValue = false;
			this.m_C3Rate.Bold = true;
			this.m_C3Rate.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_C3Rate.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.NoFormatting;
			this.m_C3Rate.EnabledDynamicsValue = true;
			this.m_C3Rate.FontFamily = "Arial Unicode MS";
			this.m_C3Rate.FontSizePixels = 22;
			this.m_C3Rate.Height = 34;
			this.m_C3Rate.Left = 241;
			this.m_C3Rate.LimitNumberOfCharacters = true;
			this.m_C3Rate.MaxValue = 3D;
			this.m_C3Rate.MinValue = 0.5D;
			this.m_C3Rate.Name = "m_C3Rate";
			this.m_C3Rate.NumberOfDecimals = 2;
			this.m_C3Rate.ScreenOwnerName = "Main_Screen";
			this.m_C3Rate.TextHorizontalAlignment = "Right";
			this.m_C3Rate.Top = 341;
			this.m_C3Rate.Transparent = true;
			this.m_C3Rate.VisibleDynamicsValue = true;
			this.m_C3Rate.Width = 113;
			#endregion
			
			#region TextBox: m_C4Rate
			this.m_C4Rate.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.LightAngle315);
			this.m_C4Rate.BlinkDynamicsValue = false;
			this.m_C4Rate.Bold = true;
			this.m_C4Rate.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_C4Rate.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.NoFormatting;
			this.m_C4Rate.EnabledDynamicsValue = true;
			this.m_C4Rate.FontFamily = "Arial Unicode MS";
			this.m_C4Rate.FontSizePixels = 22;
			this.m_C4Rate.Height = 34;
			this.m_C4Rate.Left = 241;
			this.m_C4Rate.LimitNumberOfCharacters = true;
			this.m_C4Rate.MaxValue = 3D;
			this.m_C4Rate.MinValue = 0.5D;
			this.m_C4Rate.Name = "m_C4Rate";
			this.m_C4Rate.NumberOfDecimals = 2;
			this.m_C4Rate.ScreenOwnerName = "Main_Screen";
			this.m_C4Rate.TextHorizontalAlignment = "Right";
			this.m_C4Rate.Top = 365;
			this.m_C4Rate.Transparent = true;
			this.m_C4Rate.VisibleDynamicsValue = true;
			this.m_C4Rate.Width = 113;
			#endregion
			
			#region TextBox: m_C5Rate
			this.m_C5Rate.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.LightAngle315);
			this.m_C5Rate.BlinkDynamicsValue = false;
			this.m_C5Rate.Bold = true;
			this.m_C5Rate.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_C5Rate.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.NoFormatting;
			this.m_C5Rate.EnabledDynamicsValue = true;
			this.m_C5Rate.FontFamily = "Arial Unicode MS";
			this.m_C5Rate.FontSizePixels = 22;
			this.m_C5Rate.Height = 34;
			this.m_C5Rate.Left = 241;
			this.m_C5Rate.LimitNumberOfCharacters = true;
			this.m_C5Rate.MaxValue = 3D;
			this.m_C5Rate.MinValue = 0.5D;
			this.m_C5Rate.Name = "m_C5Rate";
			this.m_C5Rate.NumberOfDecimals = 2;
			this.m_C5Rate.ScreenOwnerName = "Main_Screen";
			this.m_C5Rate.TextHorizontalAlignment = "Right";
			this.m_C5Rate.Top = 389;
			this.m_C5Rate.Transparent = true;
			this.m_C5Rate.VisibleDynamicsValue = true;
			this.m_C5Rate.Width = 113;
			#endregion
			
			#region TextBox: m_C7Rate
			this.m_C7Rate.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.LightAngle315);
			this.m_C7Rate.BlinkDynamicsValue = false;
			this.m_C7Rate.Bold = true;
			this.m_C7Rate.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_C7Rate.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.NoFormatting;
			this.m_C7Rate.EnabledDynamicsValue = true;
			this.m_C7Rate.FontFamily = "Arial Unicode MS";
			this.m_C7Rate.FontSizePixels = 22;
			this.m_C7Rate.Height = 34;
			this.m_C7Rate.Left = 241;
			this.m_C7Rate.LimitNumberOfCharacters = true;
			this.m_C7Rate.MaxValue = 3D;
			this.m_C7Rate.MinValue = 0.5D;
			this.m_C7Rate.Name = "m_C7Rate";
			this.m_C7Rate.NumberOfDecimals = 2;
			this.m_C7Rate.ScreenOwnerName = "Main_Screen";
			this.m_C7Rate.TextHorizontalAlignment = "Right";
			this.m_C7Rate.Top = 436;
			this.m_C7Rate.Transparent = true;
			this.m_C7Rate.VisibleDynamicsValue = true;
			this.m_C7Rate.Width = 113;
			#endregion
			
			#region TextBox: m_C9Rate
			this.m_C9Rate.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.LightAngle315);
			this.m_C9Rate.BlinkDynamicsValue = false;
			this.m_C9Rate.Bold = true;
			this.m_C9Rate.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_C9Rate.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.NoFormatting;
			this.m_C9Rate.EnabledDynamicsValue = true;
			this.m_C9Rate.FontFamily = "Arial Unicode MS";
			this.m_C9Rate.FontSizePixels = 22;
			this.m_C9Rate.Height = 34;
			this.m_C9Rate.Left = 241;
			this.m_C9Rate.LimitNumberOfCharacters = true;
			this.m_C9Rate.MaxValue = 3D;
			this.m_C9Rate.MinValue = 0.5D;
			this.m_C9Rate.Name = "m_C9Rate";
			this.m_C9Rate.NumberOfDecimals = 2;
			this.m_C9Rate.ScreenOwnerName = "Main_Screen";
			this.m_C9Rate.TextHorizontalAlignment = "Right";
			this.m_C9Rate.Top = 484;
			this.m_C9Rate.Transparent = true;
			this.m_C9Rate.VisibleDynamicsValue = true;
			this.m_C9Rate.Width = 113;
			#endregion
			
			#region LinearMeter: m_LinearMeter2
			this.m_LinearMeter2.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_LinearMeter2.BlinkDynamicsValue = false;
			this.m_LinearMeter2.EnabledDynamicsValue = true;
			this.m_LinearMeter2.FontSizePixels = 11;
			this.m_LinearMeter2.Foreground = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_LinearMeter2.Height = 73;
			this.m_LinearMeter2.IndicatorColor = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(26, 116, 21), System.Drawing.Color.FromArgb(190, 212, 255), Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRightAngle);
			this.m_LinearMeter2.IndicatorMargin = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(28.284999999999975D, 27.276666666666667D, 28.285000000000025D, 25D);
			this.m_LinearMeter2.InvalidateAtValueChanged = true;
			this.m_LinearMeter2.Left = 390;
			this.m_LinearMeter2.MajorScaleMarginFirst = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(double.NaN, double.NaN, double.NaN, double.NaN);
			this.m_LinearMeter2.MajorScaleMarginSecond = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(27.284999999999975D, 51D, 27.285000000000025D, 12D);
			this.m_LinearMeter2.MajorTickCount = 11;
			this.m_LinearMeter2.Maximum = 100D;
			this.m_LinearMeter2.Minimum = 0D;
			this.m_LinearMeter2.MinorScaleMarginFirst = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(double.NaN, double.NaN, double.NaN, double.NaN);
			this.m_LinearMeter2.MinorScaleMarginSecond = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(27.284999999999975D, 54.25D, 27.285000000000025D, 16.25D);
			this.m_LinearMeter2.MinorTickCount = 4;
			this.m_LinearMeter2.Name = "m_LinearMeter2";
			this.m_LinearMeter2.Orientation = Peldevio.ApplicationFramework.Controls.Controls.OrientationCF.Horizontal;
			this.m_LinearMeter2.ScaleColor = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_LinearMeter2.ScaleVisible = false;
			this.m_LinearMeter2.ScreenOwnerName = "Main_Screen";
			this.m_LinearMeter2.TextScaleMargin = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(18.279999999999973D, 12D, 18.28000000000003D, 47.72333333333333D);
			this.m_LinearMeter2.Top = 138;
			this.m_LinearMeter2.VisibleDynamicsValue = true;
			this.m_LinearMeter2.Width = 288;
			#endregion
			
			#region Rectangle: m_Rectangle10
			this.m_Rectangle10.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
			this.m_Rectangle10.BlinkDynamicsValue = false;
			this.m_Rectangle10.EnabledDynamicsValue = true;
			this.m_Rectangle10.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(62, 101, 178), System.Drawing.Color.FromArgb(0, 0, 0), Peldevio.ApplicationFramework.Interfaces.FillDirection.Horizontal);
			this.m_Rectangle10.Height = 31;
			this.m_Rectangle10.Left = 24;
			this.m_Rectangle10.Name = "m_Rectangle10";
			this.m_Rectangle10.ScreenOwnerName = "Main_Screen";
			this.m_Rectangle10.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_Rectangle10.Top = 76;
			this.m_Rectangle10.VisibleDynamicsValue = true;
			this.m_Rectangle10.Width = 379;
			#endregion
			
			#region Rectangle: m_Rectangle9
			this.m_Rectangle9.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
			this.m_Rectangle9.BlinkDynamicsValue = false;
			this.m_Rectangle9.EnabledDynamicsValue = true;
			this.m_Rectangle9.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(62, 101, 178), System.Drawing.Color.FromArgb(0, 0, 0), Peldevio.ApplicationFramework.Interfaces.FillDirection.Horizontal);
			this.m_Rectangle9.Height = 31;
			this.m_Rectangle9.Left = 235;
			this.m_Rectangle9.Name = "m_Rectangle9";
			this.m_Rectangle9.ScreenOwnerName = "Main_Screen";
			this.m_Rectangle9.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_Rectangle9.Top = 217;
			this.m_Rectangle9.VisibleDynamicsValue = true;
			this.m_Rectangle9.Width = 247;
			#endregion
			
			#region Text: m_Text1
			this.m_Text1.AutoSize = false;
			this.m_Text1.BlinkDynamicsValue = false;
			this.m_Text1.Bold = true;
			this.m_Text1.EnabledDynamicsValue = true;
			this.m_Text1.FontFamily = "Arial Unicode MS";
			this.m_Text1.FontSizePixels = 20;
			this.m_Text1.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
			this.m_Text1.Height = 40;
			this.m_Text1.Left = 20;
			this.m_Text1.Name = "m_Text1";
			this.m_Text1.ScreenOwnerName = "Main_Screen";
			this.m_Text1.TextVerticalAlignment = "Center";
			this.m_Text1.Top = 72;
			this.m_Text1.VisibleDynamicsValue = true;
			this.m_Text1.Width = 152;
			#endregion
			
			#region Text: m_Text2
			this.m_Text2.AutoSize = false;
			this.m_Text2.BlinkDynamicsValue = false;
			this.m_Text2.Bold = true;
			this.m_Text2.EnabledDynamicsValue = true;
			this.m_Text2.FontFamily = "Arial Unicode MS";
			this.m_Text2.FontSizePixels = 20;
			this.m_Text2.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
			this.m_Text2.Height = 40;
			this.m_Text2.Left = 162;
			this.m_Text2.Name = "m_Text2";
			this.m_Text2.ScreenOwnerName = "Main_Screen";
			this.m_Text2.TextVerticalAlignment = "Center";
			this.m_Text2.Top = 72;
			this.m_Text2.VisibleDynamicsValue = true;
			this.m_Text2.Width = 254;
			#endregion
			
			#region Text: m_Text3
			this.m_Text3.AutoSize = false;
			this.m_Text3.BlinkDynamicsValue = false;
			this.m_Text3.Bold = true;
			this.m_Text3.EnabledDynamicsValue = true;
			this.m_Text3.FontFamily = "Arial Unicode MS";
			this.m_Text3.FontSizePixels = 22;
			this.m_Text3.Height = 36;
			this.m_Text3.Left = 26;
			this.m_Text3.Name = "m_Text3";
			this.m_Text3.ScreenOwnerName = "Main_Screen";
			this.m_Text3.Top = 104;
			this.m_Text3.VisibleDynamicsValue = true;
			this.m_Text3.Width = 354;
			#endregion
			
			#region LinearMeter: m_LinearMeter1
			this.m_LinearMeter1.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_LinearMeter1.BlinkDynamicsValue = false;
			this.m_LinearMeter1.EnabledDynamicsValue = true;
			this.m_LinearMeter1.FontSizePixels = 11;
			this.m_LinearMeter1.Foreground = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_LinearMeter1.Height = 73;
			this.m_LinearMeter1.IndicatorColor = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(26, 116, 21), System.Drawing.Color.FromArgb(190, 212, 255), Peldevio.ApplicationFramework.Interfaces.FillDirection.ToRightAngle);
			this.m_LinearMeter1.IndicatorMargin = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(28.284999999999975D, 27.276666666666667D, 28.285000000000025D, 25D);
			this.m_LinearMeter1.InvalidateAtValueChanged = true;
			this.m_LinearMeter1.Left = 390;
			this.m_LinearMeter1.MajorScaleMarginFirst = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(double.NaN, double.NaN, double.NaN, double.NaN);
			this.m_LinearMeter1.MajorScaleMarginSecond = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(27.284999999999975D, 51D, 27.285000000000025D, 12D);
			this.m_LinearMeter1.MajorTickCount = 11;
			this.m_LinearMeter1.Maximum = 100D;
			this.m_LinearMeter1.Minimum = 0D;
			this.m_LinearMeter1.MinorScaleMarginFirst = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(double.NaN, double.NaN, double.NaN, double.NaN);
			this.m_LinearMeter1.MinorScaleMarginSecond = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(27.284999999999975D, 54.25D, 27.285000000000025D, 16.25D);
			this.m_LinearMeter1.MinorTickCount = 4;
			this.m_LinearMeter1.Name = "m_LinearMeter1";
			this.m_LinearMeter1.Orientation = Peldevio.ApplicationFramework.Controls.Controls.OrientationCF.Horizontal;
			this.m_LinearMeter1.ScaleColor = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_LinearMeter1.ScaleVisible = false;
			this.m_LinearMeter1.ScreenOwnerName = "Main_Screen";
			this.m_LinearMeter1.TextScaleMargin = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(18.279999999999973D, 12D, 18.28000000000003D, 47.72333333333333D);
			this.m_LinearMeter1.Top = 88;
			this.m_LinearMeter1.VisibleDynamicsValue = true;
			this.m_LinearMeter1.Width = 288;
			#endregion
			
			#region Line: m_Line2
			this.m_Line2.BlinkDynamicsValue = false;
			this.m_Line2.EnabledDynamicsValue = true;
			this.m_Line2.Fill = null;
			this.m_Line2.Name = "m_Line2";
			this.m_Line2.ScreenOwnerName = "Main_Screen";
			this.m_Line2.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_Line2.VisibleDynamicsValue = true;
			this.m_Line2.X1 = 402;
			this.m_Line2.X2 = 402;
			this.m_Line2.Y1 = 106;
			this.m_Line2.Y2 = 218;
			#endregion
			
			#region Text: m_Text15
			this.m_Text15.AutoSize = false;
			this.m_Text15.BlinkDynamicsValue = false;
			this.m_Text15.Bold = true;
			this.m_Text15.EnabledDynamicsValue = true;
			this.m_Text15.FontFamily = "Arial Unicode MS";
			this.m_Text15.FontSizePixels = 22;
			this.m_Text15.Height = 35;
			this.m_Text15.Left = 410;
			this.m_Text15.Name = "m_Text15";
			this.m_Text15.ScreenOwnerName = "Main_Screen";
			this.m_Text15.Top = 130;
			this.m_Text15.VisibleDynamicsValue = true;
			this.m_Text15.Width = 194;
			#endregion
			
			#region Text: m_Text16
			this.m_Text16.AutoSize = false;
			this.m_Text16.BlinkDynamicsValue = false;
			this.m_Text16.Bold = true;
			this.m_Text16.EnabledDynamicsValue = true;
			this.m_Text16.FontFamily = "Arial Unicode MS";
			this.m_Text16.FontSizePixels = 22;
			this.m_Text16.Height = 36;
			this.m_Text16.Left = 410;
			this.m_Text16.Name = "m_Text16";
			this.m_Text16.ScreenOwnerName = "Main_Screen";
			this.m_Text16.Top = 180;
			this.m_Text16.VisibleDynamicsValue = true;
			this.m_Text16.Width = 193;
			#endregion
			
			#region Text: m_Text25
			this.m_Text25.AutoSize = false;
			this.m_Text25.BlinkDynamicsValue = false;
			this.m_Text25.Bold = true;
			this.m_Text25.EnabledDynamicsValue = true;
			this.m_Text25.FontFamily = "Arial Unicode MS";
			this.m_Text25.FontSizePixels = 20;
			this.m_Text25.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
			this.m_Text25.Height = 34;
			this.m_Text25.Left = 30;
			this.m_Text25.MultiLine = true;
			this.m_Text25.Name = "m_Text25";
			this.m_Text25.ScreenOwnerName = "Main_Screen";
			this.m_Text25.TextHorizontalAlignment = "Center";
			this.m_Text25.TextVerticalAlignment = "Center";
			this.m_Text25.Top = 216;
			this.m_Text25.VisibleDynamicsValue = true;
			this.m_Text25.Width = 198;
			this.m_Text25.WordWrap = true;
			#endregion
			
			#region Text: m_Text26
			this.m_Text26.AutoSize = false;
			this.m_Text26.BlinkDynamicsValue = false;
			this.m_Text26.Bold = true;
			this.m_Text26.EnabledDynamicsValue = true;
			this.m_Text26.FontFamily = "Arial Unicode MS";
			this.m_Text26.FontSizePixels = 20;
			this.m_Text26.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
			this.m_Text26.Height = 34;
			this.m_Text26.Left = 241;
			this.m_Text26.MultiLine = true;
			this.m_Text26.Name = "m_Text26";
			this.m_Text26.ScreenOwnerName = "Main_Screen";
			this.m_Text26.TextHorizontalAlignment = "Center";
			this.m_Text26.TextVerticalAlignment = "Center";
			this.m_Text26.Top = 216;
			this.m_Text26.VisibleDynamicsValue = true;
			this.m_Text26.Width = 236;
			this.m_Text26.WordWrap = true;
			#endregion
			
			#region Text: m_Text28
			this.m_Text28.AutoSize = false;
			this.m_Text28.BlinkDynamicsValue = false;
			this.m_Text28.Bold = true;
			this.m_Text28.EnabledDynamicsValue = true;
			this.m_Text28.FontFamily = "Arial Unicode MS";
			this.m_Text28.FontSizePixels = 20;
			this.m_Text28.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
			this.m_Text28.Height = 34;
			this.m_Text28.Left = 486;
			this.m_Text28.MultiLine = true;
			this.m_Text28.Name = "m_Text28";
			this.m_Text28.ScreenOwnerName = "Main_Screen";
			this.m_Text28.TextHorizontalAlignment = "Center";
			this.m_Text28.TextVerticalAlignment = "Center";
			this.m_Text28.Top = 216;
			this.m_Text28.VisibleDynamicsValue = true;
			this.m_Text28.Width = 158;
			this.m_Text28.WordWrap = true;
			#endregion
			
			#region Line: m_Line3
			this.m_Line3.BlinkDynamicsValue = false;
			this.m_Line3.EnabledDynamicsValue = true;
			this.m_Line3.Fill = null;
			this.m_Line3.Name = "m_Line3";
			this.m_Line3.ScreenOwnerName = "Main_Screen";
			this.m_Line3.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_Line3.VisibleDynamicsValue = true;
			this.m_Line3.X1 = 24;
			this.m_Line3.X2 = 650;
			this.m_Line3.Y1 = 247;
			this.m_Line3.Y2 = 247;
			#endregion
			
			#region TextBox: m_lblCT5_Suction
			this.m_lblCT5_Suction.AutoSize = false;
			this.m_lblCT5_Suction.BlinkDynamicsValue = false;
			this.m_lblCT5_Suction.Bold = true;
			this.messagelibrarydynamicsconvertercf1.MessageLibraryGroupName = "CT5_Suction_Labels";
			this.messagelibrarydynamicsconvertercf1.MessageLibraryGroupResolver = messageLibraryGroupResolver_C12PPT;
			this.m_lblCT5_Suction.EnabledDynamicsValue = true;
			this.m_lblCT5_Suction.FontFamily = "Arial Unicode MS";
			this.m_lblCT5_Suction.FontSizePixels = 22;
			this.m_lblCT5_Suction.Height = 34;
			this.m_lblCT5_Suction.Left = 15;
			this.m_lblCT5_Suction.Name = "m_lblCT5_Suction";
			this.m_lblCT5_Suction.ScreenOwnerName = "Main_Screen";
			this.m_lblCT5_Suction.TextHorizontalAlignment = "Right";
			this.m_lblCT5_Suction.Top = 244;
			this.m_lblCT5_Suction.VisibleDynamicsValue = true;
			this.m_lblCT5_Suction.Width = 202;
			#endregion
			
			#region Text: m_Text7
			this.m_Text7.AutoSize = false;
			this.m_Text7.BlinkDynamicsValue = false;
			this.m_Text7.Bold = true;
			this.m_Text7.EnabledDynamicsValue = true;
			this.m_Text7.FontFamily = "Arial Unicode MS";
			this.m_Text7.FontSizePixels = 22;
			this.m_Text7.Height = 34;
			this.m_Text7.Left = 15;
			this.m_Text7.Name = "m_Text7";
			this.m_Text7.ScreenOwnerName = "Main_Screen";
			this.m_Text7.TextHorizontalAlignment = "Right";
			this.m_Text7.Top = 266;
			this.m_Text7.VisibleDynamicsValue = true;
			this.m_Text7.Width = 202;
			#endregion
			
			#region Text: m_Text18
			this.m_Text18.AutoSize = false;
			this.m_Text18.BlinkDynamicsValue = false;
			this.m_Text18.Bold = true;
			this.m_Text18.EnabledDynamicsValue = true;
			this.m_Text18.FontFamily = "Arial Unicode MS";
			this.m_Text18.FontSizePixels = 22;
			this.m_Text18.Height = 34;
			this.m_Text18.Left = 15;
			this.m_Text18.Name = "m_Text18";
			this.m_Text18.ScreenOwnerName = "Main_Screen";
			this.m_Text18.TextHorizontalAlignment = "Right";
			this.m_Text18.Top = 314;
			this.m_Text18.VisibleDynamicsValue = true;
			this.m_Text18.Width = 202;
			 #endregion
			
			#region Text: m_Text20
			this.m_Text20.AutoSize = false;
			this.m_Text20.BlinkDynamicsValue = false;
			this.m_Text20.Bold = true;
			this.m_Text20.EnabledDynamicsValue = true;
			this.m_Text20.FontFamily = "Arial Unicode MS";
			this.m_Text20.FontSizePixels = 22;
			this.m_Text20.Height = 34;
			this.m_Text20.Left = 15;
			this.m_Text20.Name = "m_Text20";
			this.m_Text20.ScreenOwnerName = "Main_Screen";
			this.m_Text20.TextHorizontalAlignment = "Right";
			this.m_Text20.Top = 362;
			this.m_Text20.VisibleDynamicsValue = true;
			this.m_Text20.Width = 202;
			#endregion
			
			#region Text: m_Text21
			this.m_Text21.AutoSize = false;
			this.m_Text21.BlinkDynamicsValue = false;
			this.m_Text21.Bold = true;
			this.m_Text21.EnabledDynamicsValue = true;
			this.m_Text21.FontFamily = "Arial Unicode MS";
			this.m_Text21.FontSizePixels = 22;
			this.m_Text21.Height = 34;
			this.m_Text21.Left = 15;
			this.m_Text21.Name = "m_Text21";
			this.m_Text21.ScreenOwnerName = "Main_Screen";
			this.m_Text21.TextHorizontalAlignment = "Right";
			this.m_Text21.Top = 410;
			this.m_Text21.VisibleDynamicsValue = true;
			this.m_Text21.Width = 202;
			#endregion
			
			#region Text: m_Text23
			this.m_Text23.AutoSize = false;
			this.m_Text23.BlinkDynamicsValue = false;
			this.m_Text23.Bold = true;
			this.m_Text23.EnabledDynamicsValue = true;
			this.m_Text23.FontFamily = "Arial Unicode MS";
			this.m_Text23.FontSizePixels = 22;
			this.m_Text23.Height = 34;
			this.m_Text23.Left = 15;
			this.m_Text23.Name = "m_Text23";
			this.m_Text23.ScreenOwnerName = "Main_Screen";
			this.m_Text23.TextHorizontalAlignment = "Right";
			this.m_Text23.Top = 458;
			this.m_Text23.VisibleDynamicsValue = true;
			this.m_Text23.Width = 202;
			#endregion
			
			#region Rectangle: m_Rectangle7
			this.m_Rectangle7.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
			this.m_Rectangle7.BlinkDynamicsValue = false;
			this.m_Rectangle7.EnabledDynamicsValue = true;
			this.m_Rectangle7.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(219, 226, 230), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_Rectangle7.Height = 23;
			this.m_Rectangle7.Left = 25;
			this.m_Rectangle7.Name = "m_Rectangle7";
			this.m_Rectangle7.ScreenOwnerName = "Main_Screen";
			this.m_Rectangle7.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF();
			this.m_Rectangle7.Top = 148;
			this.m_Rectangle7.VisibleDynamicsValue = true;
			this.m_Rectangle7.Width = 361;
			#endregion
			
			#region Text: m_Text24
			this.m_Text24.AutoSize = false;
			this.m_Text24.BlinkDynamicsValue = false;
			this.m_Text24.Bold = true;
			this.m_Text24.EnabledDynamicsValue = true;
			this.m_Text24.FontFamily = "Arial Unicode MS";
			this.m_Text24.FontSizePixels = 22;
			this.m_Text24.Height = 34;
			this.m_Text24.Left = 15;
			this.m_Text24.Name = "m_Text24";
			this.m_Text24.ScreenOwnerName = "Main_Screen";
			this.m_Text24.TextHorizontalAlignment = "Right";
			this.m_Text24.Top = 482;
			this.m_Text24.VisibleDynamicsValue = true;
			this.m_Text24.Width = 202;
			#endregion
			
			#region Text: m_Text19
			this.m_Text19.AutoSize = false;
			this.m_Text19.BlinkDynamicsValue = false;
			this.m_Text19.Bold = true;
			this.m_Text19.EnabledDynamicsValue = true;
            #endregion
			
		}
		#endregion
	}
}
