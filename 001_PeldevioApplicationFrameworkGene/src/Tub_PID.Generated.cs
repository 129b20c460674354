/*
 * Builds a full-size PID tuning screen for the tub level loop, with five numeric fields linked to
 * the tags PID_TubLevelKp, Ki, Kd, FeedFwd and MaxRate, plus captions, a header bar and a back
 * control. The constructor first runs InitializeComponent to create, place and register every
 * control. It then hooks the back picture and back label to the same navigation, and finally fills
 * in localized texts. ConnectDataBindings later links the numeric fields to their tags after the
 * base bindings are set up. The protected properties expose each control to scripts through
 * adapters, and the alias data has one empty "Default" instance.
 */
#pragma warning disable 1591

namespace Peldevio.ApplicationFramework.Generated
{
	
	
	/// <summary>
	/// Represents an instance of the screen "Tub_PID".
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	public class Tub_PID : global::Peldevio.ApplicationFramework.Generated.Background
	{

		/// <summary>
		/// Panel behind the right column, at Left 355, Top 239, 291 by 216, shared by the Feed FWD
		/// and Maximum Rate fields.
		/// </summary>
		private global::Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF m_SymbolControl2;
		/// <summary>
		/// Panel behind the left column, at Left 26, Top 139, 314 by 434, spanning the Kp, Ki and
		/// Kd rows.
		/// </summary>
		private global::Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF m_SymbolControl1;
		/// <summary>
		/// Caption for m_AnalogNumeric4, bottom-aligned in an 80-pixel box from Top 225, so its
		/// text ends at 305, just under the field's top at 303.
		/// </summary>
		private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text6;
		/// <summary>
		/// Caption for m_AnalogNumeric5, using the same layout: 316 + 80 = 396 sits just under the
		/// field's top at 394.
		/// </summary>
		private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text7;
		/// <summary>
		/// Header bar with a top-to-bottom gradient, 627 wide at Top 86; the title label m_Text3 is
		/// drawn over it.
		/// </summary>
		private global::Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle1;
		private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text3;
		/// <summary>
		/// Back icon whose MouseUp handler opens Tub_Level_Cal; it shares that target with
		/// m_lblBack.
		/// </summary>
		private global::Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_btnBack;
		/// <summary>
		/// Caption under the back icon, which is also clickable, so a tap on the icon or on the
		/// text both navigate.
		/// </summary>
		private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_lblBack;
		private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text14;
		private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric9;
		private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric12;
		private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text2;
		private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text4;
		private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text5;
		/// <summary>
		/// Kp field, bound to Tags.PID_TubLevelKp in ConnectDataBindings, with 4 decimals and
		/// MaxValue 9999999999.
		/// </summary>
		private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric1;
		/// <summary>
		/// Ki field, bound to Tags.PID_TubLevelKi, with 4 decimals and MaxValue 999999.
		/// </summary>
		private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric2;
		/// <summary>
		/// Kd field, bound to Tags.PID_TubLevelKd, with 4 decimals and MaxValue 9999.
		/// </summary>
		private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric3;
		/// <summary>
		/// Feed-forward field, bound to Tags.PID_TubLevelFeedFwd, with 0 decimals, so it shows
		/// whole numbers only.
		/// </summary>
		private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric4;
		/// <summary>
		/// Maximum rate field, bound to Tags.PID_TubLevelMaxRate, with 0 decimals.
		/// </summary>
		private global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric5;
		private global::Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture3;
		/// <summary>
		/// Created at the start of InitializeComponent and disposed in Dispose after the base
		/// screen has been disposed.
		/// </summary>
		private global::System.ComponentModel.IContainer components;
		
		
		/// <summary>
		/// Initializes a new instance of the Tub_PID class.
		/// </summary>
		public Tub_PID()
		{
			// Must come first, because the event subscriptions and text assignments below use
			// control fields that stay null until InitializeComponent creates them.
			this.InitializeComponent();
			
			#region PreInit
			
			
			#endregion
			
			#region Init
			
			// Both back controls get their own handler, but the two handlers do the same thing, so
			// either target takes the user to the same screen.
			this.m_btnBack.MouseUp += this.m_btnBack_Action_MouseUp;
			this.m_lblBack.MouseUp += this.m_lblBack_Action_MouseUp;
			
			#endregion
			
			#region PostInit
			
			// Runs after InitializeComponent so that the labels it writes to exist; ApplyLanguage
			// calls the same routine again later when the language changes.
			ApplyLanguageInternal();
			
			#endregion
		}
		
		#region Element Access Properties
		
		/// <summary>
		/// Gets the script adapter that represents the control "SymbolControl2".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter SymbolControl2
		{
			get
			{
				// Each read asks AdapterService for a new adapter wrapping the control; whether
				// the service reuses adapters depends on that service.
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_SymbolControl2);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "SymbolControl1".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter SymbolControl1
		{
			get
			{
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_SymbolControl1);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "Text6".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text6
		{
			get
			{
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text6);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "Text7".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text7
		{
			get
			{
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text7);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "Rectangle1".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle1
		{
			get
			{
				// The rectangle gets a ShapeCFAdapter rather than the text or renderable adapters
				// used for the labels and pictures.
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle1);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "Text3".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text3
		{
			get
			{
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text3);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "btnBack".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter btnBack
		{
			get
			{
				// The back icon is a PictureCF, so scripts reach it through the general
				// RenderableCFAdapter.
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_btnBack);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "lblBack".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter lblBack
		{
			get
			{
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_lblBack);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "Text14".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text14
		{
			get
			{
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text14);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "AnalogNumeric9".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric9
		{
			get
			{
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric9);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "AnalogNumeric12".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric12
		{
			get
			{
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric12);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "Text2".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text2
		{
			get
			{
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text2);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "Text4".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text4
		{
			get
			{
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text4);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "Text5".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text5
		{
			get
			{
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text5);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "AnalogNumeric1".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric1
		{
			get
			{
				// The numeric fields use AnalogNumericCFAdapter, which is the adapter type scripts
				// need to work with a bound field's value.
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric1);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "AnalogNumeric2".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric2
		{
			get
			{
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric2);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "AnalogNumeric3".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric3
		{
			get
			{
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric3);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "AnalogNumeric4".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric4
		{
			get
			{
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric4);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "AnalogNumeric5".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric5
		{
			get
			{
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric5);
			}
		}
		
		/// <summary>
		/// Gets the script adapter that represents the control "Picture3".
		/// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter Picture3
		{
			get
			{
				return this.AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_Picture3);
			}
		}
		
		#endregion
		/// <summary>
		/// Calls the method that initializes the controls of this screen.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			this.m_SymbolControl2 = new global::Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF();
			this.m_SymbolControl1 = new global::Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF();
			this.m_Text6 = new global::Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_Text7 = new global::Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_Rectangle1 = new global::Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
			this.m_Text3 = new global::Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_btnBack = new global::Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
			this.m_lblBack = new global::Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_Text14 = new global::Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_AnalogNumeric9 = new global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_AnalogNumeric12 = new global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_Text2 = new global::Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_Text4 = new global::Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_Text5 = new global::Peldevio.ApplicationFramework.Controls.Controls.Label();
			this.m_AnalogNumeric1 = new global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_AnalogNumeric2 = new global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_AnalogNumeric3 = new global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_AnalogNumeric4 = new global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_AnalogNumeric5 = new global::Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
			this.m_Picture3 = new global::Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
			((global::System.ComponentModel.ISupportInitialize)(this.m_Text6)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_Text7)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_Text3)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_btnBack)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_lblBack)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_Text14)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric9)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric12)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_Text2)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_Text4)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_Text5)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric1)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric2)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric3)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric4)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric5)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_Picture3)).BeginInit();
			this.SuspendLayout();
			// 
			// Tub_PID
			// 
			this.BorderStyle = Peldevio.ApplicationFramework.Interfaces.ScreenBorderStyle.Floating;
			this.ControlBox = false;
			// 
			// m_SymbolControl2
			// 
			this.m_SymbolControl2.Background = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 236, 233, 216), global::System.Drawing.Color.Empty, global::Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_SymbolControl2.BlinkDynamicsValue = false;
			this.m_SymbolControl2.EnabledDynamicsValue = true;
			this.m_SymbolControl2.Height = 216;
			this.m_SymbolControl2.IndicatorMargin = null;
			this.m_SymbolControl2.Left = 355;
			this.m_SymbolControl2.Name = "m_SymbolControl2";
			this.m_SymbolControl2.ScreenOwnerName = "Tub_PID";
			this.m_SymbolControl2.Top = 239;
			this.m_SymbolControl2.Value = 0;
			this.m_SymbolControl2.VisibleDynamicsValue = true;
			this.m_SymbolControl2.Width = 291;
			// 
			// m_SymbolControl1
			// 
			this.m_SymbolControl1.Background = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 236, 233, 216), global::System.Drawing.Color.Empty, global::Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_SymbolControl1.BlinkDynamicsValue = false;
			this.m_SymbolControl1.EnabledDynamicsValue = true;
			this.m_SymbolControl1.Height = 434;
			this.m_SymbolControl1.IndicatorMargin = null;
			this.m_SymbolControl1.Left = 26;
			this.m_SymbolControl1.Name = "m_SymbolControl1";
			this.m_SymbolControl1.ScreenOwnerName = "Tub_PID";
			this.m_SymbolControl1.Top = 139;
			this.m_SymbolControl1.Value = 0;
			this.m_SymbolControl1.VisibleDynamicsValue = true;
			this.m_SymbolControl1.Width = 314;
			// 
			// m_Text6
			// 
			this.m_Text6.AutoSize = false;
			this.m_Text6.BlinkDynamicsValue = false;
			this.m_Text6.Bold = true;
			this.m_Text6.EnabledDynamicsValue = true;
			this.m_Text6.FontFamily = "Arial Unicode MS";
			this.m_Text6.FontSizePixels = 20;
			this.m_Text6.Height = 80;
			this.m_Text6.Left = 355;
			this.m_Text6.MultiLine = true;
			this.m_Text6.Name = "m_Text6";
			this.m_Text6.ScreenOwnerName = "Tub_PID";
			this.m_Text6.TextHorizontalAlignment = "Center";
			this.m_Text6.TextVerticalAlignment = "Bottom";
			this.m_Text6.Top = 225;
			this.m_Text6.VisibleDynamicsValue = true;
			this.m_Text6.Width = 291;
			this.m_Text6.WordWrap = true;
			// 
			// m_Text7
			// 
			this.m_Text7.AutoSize = false;
			this.m_Text7.BlinkDynamicsValue = false;
			this.m_Text7.Bold = true;
			this.m_Text7.EnabledDynamicsValue = true;
			this.m_Text7.FontFamily = "Arial Unicode MS";
			this.m_Text7.FontSizePixels = 20;
			this.m_Text7.Height = 80;
			this.m_Text7.Left = 355;
			this.m_Text7.MultiLine = true;
			this.m_Text7.Name = "m_Text7";
			this.m_Text7.ScreenOwnerName = "Tub_PID";
			this.m_Text7.TextHorizontalAlignment = "Center";
			this.m_Text7.TextVerticalAlignment = "Bottom";
			this.m_Text7.Top = 316;
			this.m_Text7.VisibleDynamicsValue = true;
			this.m_Text7.Width = 291;
			this.m_Text7.WordWrap = true;
			// 
			// m_Rectangle1
			// 
			this.m_Rectangle1.BitmapEffect = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
			this.m_Rectangle1.BlinkDynamicsValue = false;
			this.m_Rectangle1.EnabledDynamicsValue = true;
			this.m_Rectangle1.Fill = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 62, 101, 178), global::System.Drawing.Color.FromArgb(255, 0, 0, 0), global::Peldevio.ApplicationFramework.Interfaces.FillDirection.TopToBottom);
			this.m_Rectangle1.Height = 38;
			this.m_Rectangle1.Left = 26;
			this.m_Rectangle1.Name = "m_Rectangle1";
			this.m_Rectangle1.ScreenOwnerName = "Tub_PID";
			this.m_Rectangle1.Stroke = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 0, 0, 0), global::System.Drawing.Color.Empty, global::Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_Rectangle1.Top = 86;
			this.m_Rectangle1.VisibleDynamicsValue = true;
			this.m_Rectangle1.Width = 627;
			// 
			// m_Text3
			// 
			this.m_Text3.AutoSize = false;
			this.m_Text3.BlinkDynamicsValue = false;
			this.m_Text3.Bold = true;
			this.m_Text3.EnabledDynamicsValue = true;
			this.m_Text3.FontFamily = "Arial Unicode MS";
			this.m_Text3.FontSizePixels = 28;
			this.m_Text3.Foreground = global::System.Drawing.Color.FromArgb(255, 255, 255, 255);
			this.m_Text3.Height = 43;
			this.m_Text3.Left = 32;
			this.m_Text3.Name = "m_Text3";
			this.m_Text3.ScreenOwnerName = "Tub_PID";
			this.m_Text3.TextHorizontalAlignment = "Center";
			this.m_Text3.Top = 81;
			this.m_Text3.VisibleDynamicsValue = true;
			this.m_Text3.Width = 614;
			// 
			// m_btnBack
			// 
			this.m_btnBack.BlinkDynamicsValue = false;
			this.m_btnBack.EnabledDynamicsValue = true;
			this.m_btnBack.Height = 65;
			this.m_btnBack.Left = 468;
			this.m_btnBack.Name = "m_btnBack";
			this.m_btnBack.ScreenOwnerName = "Tub_PID";
			this.m_btnBack.Stretch = true;
			this.m_btnBack.SymbolName = "arrow2_blue2";
			this.m_btnBack.Top = 484;
			this.m_btnBack.VisibleDynamicsValue = true;
			this.m_btnBack.Width = 65;
			// 
			// m_lblBack
			// 
			this.m_lblBack.AutoSize = false;
			this.m_lblBack.BlinkDynamicsValue = false;
			this.m_lblBack.Bold = true;
			this.m_lblBack.EnabledDynamicsValue = true;
			this.m_lblBack.FontFamily = "Arial Unicode MS";
			this.m_lblBack.FontSizePixels = 20;
			this.m_lblBack.Foreground = global::System.Drawing.Color.FromArgb(255, 8, 90, 128);
			this.m_lblBack.Height = 48;
			this.m_lblBack.Left = 443;
			this.m_lblBack.Name = "m_lblBack";
			this.m_lblBack.ScreenOwnerName = "Tub_PID";
			this.m_lblBack.TextHorizontalAlignment = "Center";
			this.m_lblBack.Top = 548;
			this.m_lblBack.VisibleDynamicsValue = true;
			this.m_lblBack.Width = 118;
			// 
			// m_Text14
			// 
			this.m_Text14.AutoSize = false;
			this.m_Text14.BlinkDynamicsValue = false;
			this.m_Text14.Bold = true;
			this.m_Text14.EnabledDynamicsValue = true;
			this.m_Text14.FontFamily = "Arial Unicode MS";
			this.m_Text14.FontSizePixels = 20;
			this.m_Text14.Height = 34;
			this.m_Text14.Left = 356;
			this.m_Text14.Name = "m_Text14";
			this.m_Text14.ScreenOwnerName = "Tub_PID";
			this.m_Text14.TextHorizontalAlignment = "Center";
			this.m_Text14.TextVerticalAlignment = "Bottom";
			this.m_Text14.Top = 201;
			this.m_Text14.Visible = false;
			this.m_Text14.VisibleDynamicsValue = true;
			this.m_Text14.Width = 159;
			// 
			// m_AnalogNumeric9
			// 
			this.m_AnalogNumeric9.Background = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 255, 255, 255), global::System.Drawing.Color.FromArgb(255, 212, 208, 200), global::Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomRight);
			this.m_AnalogNumeric9.BitmapEffect = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, global::Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Angle315);
			this.m_AnalogNumeric9.BlinkDynamicsValue = false;
			this.m_AnalogNumeric9.Bold = true;
			this.m_AnalogNumeric9.BorderBrush = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 127, 157, 185), global::System.Drawing.Color.Empty, global::Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_AnalogNumeric9.BorderThickness = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric9.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Numeric;
			this.m_AnalogNumeric9.EnabledDynamicsValue = true;
			this.m_AnalogNumeric9.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric9.FontSizePixels = 20;
			this.m_AnalogNumeric9.Height = 36;
			this.m_AnalogNumeric9.Left = 464;
			this.m_AnalogNumeric9.LimitNumberOfCharacters = true;
			this.m_AnalogNumeric9.MaxValue = 9999999999D;
			this.m_AnalogNumeric9.Name = "m_AnalogNumeric9";
			this.m_AnalogNumeric9.NumberOfDecimals = 4;
			this.m_AnalogNumeric9.ScreenOwnerName = "Tub_PID";
			this.m_AnalogNumeric9.Top = 201;
			this.m_AnalogNumeric9.Visible = false;
			this.m_AnalogNumeric9.VisibleDynamicsValue = true;
			this.m_AnalogNumeric9.Width = 100;
			// 
			// m_AnalogNumeric12
			// 
			this.m_AnalogNumeric12.Background = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 255, 255, 255), global::System.Drawing.Color.FromArgb(255, 212, 208, 200), global::Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomRight);
			this.m_AnalogNumeric12.BitmapEffect = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, global::Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Angle315);
			this.m_AnalogNumeric12.BlinkDynamicsValue = false;
			this.m_AnalogNumeric12.Bold = true;
			this.m_AnalogNumeric12.BorderBrush = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 127, 157, 185), global::System.Drawing.Color.Empty, global::Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_AnalogNumeric12.BorderThickness = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric12.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Numeric;
			this.m_AnalogNumeric12.EnabledDynamicsValue = true;
			this.m_AnalogNumeric12.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric12.FontSizePixels = 20;
			this.m_AnalogNumeric12.Height = 36;
			this.m_AnalogNumeric12.Left = 468;
			this.m_AnalogNumeric12.LimitNumberOfCharacters = true;
			this.m_AnalogNumeric12.MaxValue = 999999D;
			this.m_AnalogNumeric12.Name = "m_AnalogNumeric12";
			this.m_AnalogNumeric12.NumberOfDecimals = 4;
			this.m_AnalogNumeric12.ScreenOwnerName = "Tub_PID";
			this.m_AnalogNumeric12.Top = 281;
			this.m_AnalogNumeric12.Visible = false;
			this.m_AnalogNumeric12.VisibleDynamicsValue = true;
			this.m_AnalogNumeric12.Width = 100;
			// 
			// m_Text2
			// 
			this.m_Text2.AutoSize = false;
			this.m_Text2.BlinkDynamicsValue = false;
			this.m_Text2.Bold = true;
			this.m_Text2.EnabledDynamicsValue = true;
			this.m_Text2.FontFamily = "Arial Unicode MS";
			this.m_Text2.FontSizePixels = 20;
			this.m_Text2.Height = 80;
			this.m_Text2.Left = 26;
			this.m_Text2.MultiLine = true;
			this.m_Text2.Name = "m_Text2";
			this.m_Text2.ScreenOwnerName = "Tub_PID";
			this.m_Text2.TextHorizontalAlignment = "Center";
			this.m_Text2.TextVerticalAlignment = "Bottom";
			this.m_Text2.Top = 152;
			this.m_Text2.VisibleDynamicsValue = true;
			this.m_Text2.Width = 314;
			this.m_Text2.WordWrap = true;
			// 
			// m_Text4
			// 
			this.m_Text4.AutoSize = false;
			this.m_Text4.BlinkDynamicsValue = false;
			this.m_Text4.Bold = true;
			this.m_Text4.EnabledDynamicsValue = true;
			this.m_Text4.FontFamily = "Arial Unicode MS";
			this.m_Text4.FontSizePixels = 20;
			this.m_Text4.Height = 80;
			this.m_Text4.Left = 26;
			this.m_Text4.MultiLine = true;
			this.m_Text4.Name = "m_Text4";
			this.m_Text4.ScreenOwnerName = "Tub_PID";
			this.m_Text4.TextHorizontalAlignment = "Center";
			this.m_Text4.TextVerticalAlignment = "Bottom";
			this.m_Text4.Top = 281;
			this.m_Text4.VisibleDynamicsValue = true;
			this.m_Text4.Width = 314;
			this.m_Text4.WordWrap = true;
			// 
			// m_Text5
			// 
			this.m_Text5.AutoSize = false;
			this.m_Text5.BlinkDynamicsValue = false;
			this.m_Text5.Bold = true;
			this.m_Text5.EnabledDynamicsValue = true;
			this.m_Text5.FontFamily = "Arial Unicode MS";
			this.m_Text5.FontSizePixels = 20;
			this.m_Text5.Height = 80;
			this.m_Text5.Left = 26;
			this.m_Text5.MultiLine = true;
			this.m_Text5.Name = "m_Text5";
			this.m_Text5.ScreenOwnerName = "Tub_PID";
			this.m_Text5.TextHorizontalAlignment = "Center";
			this.m_Text5.TextVerticalAlignment = "Bottom";
			this.m_Text5.Top = 410;
			this.m_Text5.VisibleDynamicsValue = true;
			this.m_Text5.Width = 314;
			this.m_Text5.WordWrap = true;
			// 
			// m_AnalogNumeric1
			// 
			this.m_AnalogNumeric1.Background = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 255, 255, 255), global::System.Drawing.Color.FromArgb(255, 212, 208, 200), global::Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomRight);
			this.m_AnalogNumeric1.BitmapEffect = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, global::Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Angle315);
			this.m_AnalogNumeric1.BlinkDynamicsValue = false;
			this.m_AnalogNumeric1.Bold = true;
			this.m_AnalogNumeric1.BorderBrush = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 127, 157, 185), global::System.Drawing.Color.Empty, global::Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_AnalogNumeric1.BorderThickness = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric1.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Numeric;
			this.m_AnalogNumeric1.EnabledDynamicsValue = true;
			this.m_AnalogNumeric1.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric1.FontSizePixels = 20;
			this.m_AnalogNumeric1.Height = 36;
			this.m_AnalogNumeric1.Left = 134;
			this.m_AnalogNumeric1.LimitNumberOfCharacters = true;
			this.m_AnalogNumeric1.MaxValue = 9999999999D;
			this.m_AnalogNumeric1.Name = "m_AnalogNumeric1";
			this.m_AnalogNumeric1.NumberOfDecimals = 4;
			this.m_AnalogNumeric1.ScreenOwnerName = "Tub_PID";
			this.m_AnalogNumeric1.Top = 228;
			this.m_AnalogNumeric1.VisibleDynamicsValue = true;
			this.m_AnalogNumeric1.Width = 100;
			// 
			// m_AnalogNumeric2
			// 
			this.m_AnalogNumeric2.Background = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 255, 255, 255), global::System.Drawing.Color.FromArgb(255, 212, 208, 200), global::Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomRight);
			this.m_AnalogNumeric2.BitmapEffect = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, global::Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Angle315);
			this.m_AnalogNumeric2.BlinkDynamicsValue = false;
			this.m_AnalogNumeric2.Bold = true;
			this.m_AnalogNumeric2.BorderBrush = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 127, 157, 185), global::System.Drawing.Color.Empty, global::Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_AnalogNumeric2.BorderThickness = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric2.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Numeric;
			this.m_AnalogNumeric2.EnabledDynamicsValue = true;
			this.m_AnalogNumeric2.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric2.FontSizePixels = 20;
			this.m_AnalogNumeric2.Height = 36;
			this.m_AnalogNumeric2.Left = 134;
			this.m_AnalogNumeric2.LimitNumberOfCharacters = true;
			this.m_AnalogNumeric2.MaxValue = 999999D;
			this.m_AnalogNumeric2.Name = "m_AnalogNumeric2";
			this.m_AnalogNumeric2.NumberOfDecimals = 4;
			this.m_AnalogNumeric2.ScreenOwnerName = "Tub_PID";
			this.m_AnalogNumeric2.Top = 357;
			this.m_AnalogNumeric2.VisibleDynamicsValue = true;
			this.m_AnalogNumeric2.Width = 100;
			// 
			// m_AnalogNumeric3
			// 
			this.m_AnalogNumeric3.Background = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 255, 255, 255), global::System.Drawing.Color.FromArgb(255, 212, 208, 200), global::Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomRight);
			this.m_AnalogNumeric3.BitmapEffect = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, global::Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Angle315);
			this.m_AnalogNumeric3.BlinkDynamicsValue = false;
			this.m_AnalogNumeric3.Bold = true;
			this.m_AnalogNumeric3.BorderBrush = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 127, 157, 185), global::System.Drawing.Color.Empty, global::Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_AnalogNumeric3.BorderThickness = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric3.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Numeric;
			this.m_AnalogNumeric3.EnabledDynamicsValue = true;
			this.m_AnalogNumeric3.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric3.FontSizePixels = 20;
			this.m_AnalogNumeric3.Height = 36;
			this.m_AnalogNumeric3.Left = 134;
			this.m_AnalogNumeric3.LimitNumberOfCharacters = true;
			this.m_AnalogNumeric3.MaxValue = 9999D;
			this.m_AnalogNumeric3.Name = "m_AnalogNumeric3";
			this.m_AnalogNumeric3.NumberOfDecimals = 4;
			this.m_AnalogNumeric3.ScreenOwnerName = "Tub_PID";
			this.m_AnalogNumeric3.Top = 486;
			this.m_AnalogNumeric3.VisibleDynamicsValue = true;
			this.m_AnalogNumeric3.Width = 100;
			// 
			// m_AnalogNumeric4
			// 
			this.m_AnalogNumeric4.Background = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 255, 255, 255), global::System.Drawing.Color.FromArgb(255, 212, 208, 200), global::Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomRight);
			this.m_AnalogNumeric4.BitmapEffect = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, global::Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Angle315);
			this.m_AnalogNumeric4.BlinkDynamicsValue = false;
			this.m_AnalogNumeric4.Bold = true;
			this.m_AnalogNumeric4.BorderBrush = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 127, 157, 185), global::System.Drawing.Color.Empty, global::Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_AnalogNumeric4.BorderThickness = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric4.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Numeric;
			this.m_AnalogNumeric4.EnabledDynamicsValue = true;
			this.m_AnalogNumeric4.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric4.FontSizePixels = 20;
			this.m_AnalogNumeric4.Height = 36;
			this.m_AnalogNumeric4.Left = 451;
			this.m_AnalogNumeric4.LimitNumberOfCharacters = true;
			this.m_AnalogNumeric4.MaxValue = 9999999999D;
			this.m_AnalogNumeric4.Name = "m_AnalogNumeric4";
			this.m_AnalogNumeric4.NumberOfDecimals = 0;
			this.m_AnalogNumeric4.ScreenOwnerName = "Tub_PID";
			this.m_AnalogNumeric4.Top = 303;
			this.m_AnalogNumeric4.VisibleDynamicsValue = true;
			this.m_AnalogNumeric4.Width = 100;
			// 
			// m_AnalogNumeric5
			// 
			this.m_AnalogNumeric5.Background = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 255, 255, 255), global::System.Drawing.Color.FromArgb(255, 212, 208, 200), global::Peldevio.ApplicationFramework.Interfaces.FillDirection.BottomRight);
			this.m_AnalogNumeric5.BitmapEffect = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, global::Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle.Angle315);
			this.m_AnalogNumeric5.BlinkDynamicsValue = false;
			this.m_AnalogNumeric5.Bold = true;
			this.m_AnalogNumeric5.BorderBrush = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(global::System.Drawing.Color.FromArgb(255, 127, 157, 185), global::System.Drawing.Color.Empty, global::Peldevio.ApplicationFramework.Interfaces.FillDirection.Solid);
			this.m_AnalogNumeric5.BorderThickness = new global::Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
			this.m_AnalogNumeric5.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.Numeric;
			this.m_AnalogNumeric5.EnabledDynamicsValue = true;
			this.m_AnalogNumeric5.FontFamily = "Arial Unicode MS";
			this.m_AnalogNumeric5.FontSizePixels = 20;
			this.m_AnalogNumeric5.Height = 36;
			this.m_AnalogNumeric5.Left = 451;
			this.m_AnalogNumeric5.LimitNumberOfCharacters = true;
			this.m_AnalogNumeric5.MaxValue = 9999999999D;
			this.m_AnalogNumeric5.Name = "m_AnalogNumeric5";
			this.m_AnalogNumeric5.NumberOfDecimals = 0;
			this.m_AnalogNumeric5.ScreenOwnerName = "Tub_PID";
			this.m_AnalogNumeric5.Top = 394;
			this.m_AnalogNumeric5.VisibleDynamicsValue = true;
			this.m_AnalogNumeric5.Width = 100;
			// 
			// m_Picture3
			// 
			this.m_Picture3.BlinkDynamicsValue = false;
			this.m_Picture3.EnabledDynamicsValue = true;
			this.m_Picture3.Height = 76;
			this.m_Picture3.Left = 442;
			this.m_Picture3.Name = "m_Picture3";
			this.m_Picture3.ScreenOwnerName = "Tub_PID";
			this.m_Picture3.Stretch = true;
			this.m_Picture3.SymbolName = "hydration tank max shadow";
			this.m_Picture3.Top = 141;
			this.m_Picture3.Transparent = true;
			this.m_Picture3.VisibleDynamicsValue = true;
			this.m_Picture3.Width = 114;
			// 
			// Background elements
			// 
			this.DrawingPrimitives.Add(this.m_SymbolControl2);
			this.DrawingPrimitives.Add(this.m_SymbolControl1);
			this.DrawingPrimitives.Add(this.m_Text6);
			this.DrawingPrimitives.Add(this.m_Text7);
			this.DrawingPrimitives.Add(this.m_Rectangle1);
			this.DrawingPrimitives.Add(this.m_Text3);
			this.DrawingPrimitives.Add(this.m_btnBack);
			this.DrawingPrimitives.Add(this.m_lblBack);
			this.DrawingPrimitives.Add(this.m_Text14);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric9);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric12);
			this.DrawingPrimitives.Add(this.m_Text2);
			this.DrawingPrimitives.Add(this.m_Text4);
			this.DrawingPrimitives.Add(this.m_Text5);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric1);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric2);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric3);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric4);
			this.DrawingPrimitives.Add(this.m_AnalogNumeric5);
			this.DrawingPrimitives.Add(this.m_Picture3);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
			this.ClientSize = new global::System.Drawing.Size(800, 600);
			this.InstanceName = null;
			this.Location = new global::System.Drawing.Point(0, 0);
			this.ModalScreen = true;
			this.Name = "Tub_PID";
			this.PopupScreen = false;
			this.ScreenID = null;
			this.ScreenTitle = "";
			this.StyleName = "";
			this.WindowState = global::System.Windows.Forms.FormWindowState.Normal;
			((global::System.ComponentModel.ISupportInitialize)(this.m_Text6)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_Text7)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_Text3)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_btnBack)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_lblBack)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_Text14)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric9)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric12)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_Text2)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_Text4)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_Text5)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric1)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric2)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric3)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric4)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric5)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.m_Picture3)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Creates alias instance data at runtime.
		/// </summary>
		/// <returns>The alias instance data.</returns>
		protected override global::Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstancesCF CreateInstanceData()
		{
			// The capacity of 1 matches the single Default instance added below.
			global::System.Collections.Generic.List<global::Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF> instances = new global::System.Collections.Generic.List<global::Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF>(1);
			instances.Add(this.CreateInstanceData_Default());
			// The list is copied into an array because Instances is set from an array.
			return new global::Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstancesCF() { Instances = instances.ToArray() };
		}
		
		/// <summary>
		/// Creates the default alias instance data.
		/// </summary>
		/// <returns>The alias instance data for the instance "Default".</returns>
		private global::Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF CreateInstanceData_Default()
		{
			// The instance has an empty value array, which matches BindAliases doing nothing: this
			// screen resolves no aliases.
			return new global::Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF() { Name = "Default", Values = new global::Peldevio.ApplicationFramework.Common.Alias.Entities.AliasValueCF[0] };
		}

		/// <summary>
		/// Binds the aliases to the corresponding data bindings.
		/// </summary>
		protected override void BindAliases()
		{
		}

		/// <summary>
		/// Releases resources after the screen is no longer referenced.
		/// </summary>
		/// <param name="disposing">If true, releases managed resources.</param>
		protected override void Dispose(bool disposing)
		{
			// The base screen is disposed before this screen's own component container.
			base.Dispose(disposing);
			// Runs whether disposing is true or false, and relies on InitializeComponent having
			// created components.
			this.components.Dispose();
		}
		
		
		/// <summary>
		/// Ignores sender and event data; only the navigation matters.
		/// </summary>
		private void m_btnBack_Action_MouseUp(object sender, global::System.EventArgs e)
		{
			// Shows the Tub_Level_Cal screen, which is held in Globals.
			global::Peldevio.ApplicationFramework.Generated.Globals.Tub_Level_Cal.Show();
		}
		
		private void m_lblBack_Action_MouseUp(object sender, global::System.EventArgs e)
		{
			// The same navigation as the back icon, so the label acts as part of the same button.
			global::Peldevio.ApplicationFramework.Generated.Globals.Tub_Level_Cal.Show();
		}
		
		/// <summary>
		/// Applies multilanguage texts to all relevant controls.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private void ApplyLanguageInternal()
		{
			// Resource lookups are tied to the Tub_PID type, so the keys below resolve against
			// this screen's language resources.
			global::Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager resources = new global::Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager(typeof(Peldevio.ApplicationFramework.Generated.Tub_PID));
			// Each key has the form "Tub_PID.<control>.Text", and the second argument is the text
			// used when no translation is found, here "Tank Level PID Control".
			this.m_Text3.Text = resources.GetText("Tub_PID.Text3.Text", "Tank Level PID Control");
			this.m_lblBack.Text = resources.GetText("Tub_PID.lblBack.Text", "Back");
			// The hidden m_Text14 still receives its text, so showing it later needs no extra
			// localization step.
			this.m_Text14.Text = resources.GetText("Tub_PID.Text14.Text", "Kp");
			this.m_Text2.Text = resources.GetText("Tub_PID.Text2.Text", "Kp");
			this.m_Text4.Text = resources.GetText("Tub_PID.Text4.Text", "Ki");
			this.m_Text5.Text = resources.GetText("Tub_PID.Text5.Text", "Kd");
			this.m_Text6.Text = resources.GetText("Tub_PID.Text6.Text", "Feed FWD (0-100%)");
			this.m_Text7.Text = resources.GetText("Tub_PID.Text7.Text", "Maximum Rate");
			// Called after the per-control assignments, so any resources it applies to the form
			// are handled after those explicit texts are set.
			global::Peldevio.ApplicationFramework.Common.MultiLanguage.MultiLanguageCFExtension.ApplyResourcesOnForm(this);
		}
		
		/// <summary>
		/// Applies multilanguage texts to all relevant controls.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void ApplyLanguage()
		{
			// This screen's labels are refreshed before the base class runs its own language
			// handling.
			this.ApplyLanguageInternal();
			base.ApplyLanguage();
		}
		
		/// <summary>
		/// Creates the screen relevant data bindings.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void ConnectDataBindings()
		{
			// The base bindings are connected first; the tag bindings below are then added on top
			// of them.
			base.ConnectDataBindings();
			
			// Binds the field's Value to the Value of a proxy for Tags.PID_TubLevelFeedFwd, using
			// the default variant converter. Because the update mode is OnPropertyChanged, a
			// change to the field's Value is written back to the tag when that property changes,
			// without a separate commit.
			global::Peldevio.ApplicationFramework.Common.Data.DynamicBinding @__Binding_Value_Tags_PID_TubLevelFeedFwd = new global::Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", global::Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.PID_TubLevelFeedFwd"), "Value", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, global::Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			// Attaching the binding to the control's DataBindings is what makes the displayed
			// value follow the tag.
			this.m_AnalogNumeric4.DataBindings.Add(@__Binding_Value_Tags_PID_TubLevelFeedFwd);
			// The same binding object is also kept in m_DynamicBindings, so the screen holds a
			// reference to every tag binding it created.
			this.m_DynamicBindings.Add(@__Binding_Value_Tags_PID_TubLevelFeedFwd);
			// Uses the same pattern for the maximum rate: the field m_AnalogNumeric5 is linked to
			// Tags.PID_TubLevelMaxRate.
			global::Peldevio.ApplicationFramework.Common.Data.DynamicBinding @__Binding_Value_Tags_PID_TubLevelMaxRate = new global::Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", global::Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.PID_TubLevelMaxRate"), "Value", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, global::Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_AnalogNumeric5.DataBindings.Add(@__Binding_Value_Tags_PID_TubLevelMaxRate);
			this.m_DynamicBindings.Add(@__Binding_Value_Tags_PID_TubLevelMaxRate);
			// The Kd gain is linked to m_AnalogNumeric3, the field whose MaxValue is 9999.
			global::Peldevio.ApplicationFramework.Common.Data.DynamicBinding @__Binding_Value_Tags_PID_TubLevelKd = new global::Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", global::Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.PID_TubLevelKd"), "Value", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, global::Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_AnalogNumeric3.DataBindings.Add(@__Binding_Value_Tags_PID_TubLevelKd);
			this.m_DynamicBindings.Add(@__Binding_Value_Tags_PID_TubLevelKd);
			// The Kp gain is linked to m_AnalogNumeric1, the top field in the left column.
			global::Peldevio.ApplicationFramework.Common.Data.DynamicBinding @__Binding_Value_Tags_PID_TubLevelKp = new global::Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", global::Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.PID_TubLevelKp"), "Value", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, global::Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_AnalogNumeric1.DataBindings.Add(@__Binding_Value_Tags_PID_TubLevelKp);
			this.m_DynamicBindings.Add(@__Binding_Value_Tags_PID_TubLevelKp);
			// The Ki gain is linked to m_AnalogNumeric2, the middle field in the left column.
			global::Peldevio.ApplicationFramework.Common.Data.DynamicBinding @__Binding_Value_Tags_PID_TubLevelKi = new global::Peldevio.ApplicationFramework.Common.Data.DynamicBinding("Value", global::Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.PID_TubLevelKi"), "Value", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, global::Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
			this.m_AnalogNumeric2.DataBindings.Add(@__Binding_Value_Tags_PID_TubLevelKi);
			// Each of the five bindings is added both to its control and to m_DynamicBindings, so
			// any new binding should follow the same two steps.
			this.m_DynamicBindings.Add(@__Binding_Value_Tags_PID_TubLevelKi);
		}
	}
}
