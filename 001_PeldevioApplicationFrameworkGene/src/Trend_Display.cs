/*
 * Builds a modal 800x600 trend screen that plots two tag-driven curves, and lets the operator
 * steer the plot through global tags. The constructor calls InitializeComponent, which uses the
 * Initialize* and Create* helpers to build the controls, and only then wires events and applies
 * language texts, so the fields exist before any adapter or handler uses them. ConnectDataBindings
 * ties Trend_Span, Trend_Offset, Trend_Ymin, Trend_Ymax, Trend_Index1/2 and Trend_ButtonsEnabled
 * to control properties. The click handlers only write those tags, and the bindings carry the new
 * values into m_Trend1 and the button states. The global tags are the only state the handlers
 * share; other controls reach back to the previous screen or start a database export.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Alias.Entities;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Common.Runtime;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Controls.Trend;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;



namespace Peldevio.ApplicationFramework.Generated
{
	/// <summary>
	/// This is a generated class and is not intended for modification.  
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public class Trend_Display : Background
    {
        /// <summary>
        /// Set as ScreenOwnerName on every control that InitializeComponent and the helpers
        /// configure; curves built by CreateCurve get null instead.
        /// </summary>
        private const string ScreenOwner = "Trend_Display";
        /// <summary>
        /// Used by the combo boxes, the trend, both labels and m_Button1; InitializeSymbolButton
        /// sets no font family, so the symbol buttons keep whatever the control defaults to.
        /// </summary>
        private const string DefaultFontFamily = "Arial Unicode MS";

        /// <summary>
        /// Get the adapter for the m_boxSpan object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter boxSpan
        {
            get
            {
                // Each read makes a new CreateAdapter call over the field. The constructor
                // subscribes Click handlers through these properties, so InitializeComponent must
                // already have created the field.
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter>(this.m_boxSpan);
            }
        }

        /// <summary>
        /// Get the adapter for the m_boxTrend1 object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter boxTrend1
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter>(this.m_boxTrend1);
            }
        }

        /// <summary>
        /// Get the adapter for the m_boxTrend2 object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter boxTrend2
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.ComboBoxCFAdapter>(this.m_boxTrend2);
            }
        }

        /// <summary>
        /// Get the adapter for the m_SymbolControl4 object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter SymbolControl4
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_SymbolControl4);
            }
        }

        /// <summary>
        /// Get the adapter for the m_SymbolControl3 object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter SymbolControl3
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_SymbolControl3);
            }
        }

        /// <summary>
        /// Get the adapter for the m_SymbolControl1 object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter SymbolControl1
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_SymbolControl1);
            }
        }

        /// <summary>
        /// Get the adapter for the m_Trend1 object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.TrendCFAdapterBase Trend1
        {
            get
            {
                // The adapter that btnPause, btnPlay and btnLastSample use to call ShowHistory on
                // m_Trend1.
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.TrendCFAdapterBase>(this.m_Trend1);
            }
        }

        /// <summary>
        /// Get the adapter for the m_SymbolControl2 object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter SymbolControl2
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_SymbolControl2);
            }
        }

        /// <summary>
        /// Get the adapter for the m_btnBack100Percent object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnBack100Percent
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnBack100Percent);
            }
        }

        /// <summary>
        /// Get the adapter for the m_btnBack25Percent object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnBack25Percent
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnBack25Percent);
            }
        }

        /// <summary>
        /// Get the adapter for the m_btnPause object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnPause
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnPause);
            }
        }

        /// <summary>
        /// Get the adapter for the m_btnPlay object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnPlay
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnPlay);
            }
        }

        /// <summary>
        /// Get the adapter for the m_btnForward25Percent object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnForward25Percent
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnForward25Percent);
            }
        }

        /// <summary>
        /// Get the adapter for the m_btnForward100Percent object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnForward100Percent
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnForward100Percent);
            }
        }

        /// <summary>
        /// Get the adapter for the m_btnZoomIn object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnZoomIn
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnZoomIn);
            }
        }

        /// <summary>
        /// Get the adapter for the m_btnZoomOut object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnZoomOut
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnZoomOut);
            }
        }

        /// <summary>
        /// Get the adapter for the m_btnPanUp object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnPanUp
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnPanUp);
            }
        }

        /// <summary>
        /// Get the adapter for the m_btnPanDown object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnPanDown
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnPanDown);
            }
        }

        /// <summary>
        /// Get the adapter for the m_btnRestore object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnRestore
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnRestore);
            }
        }

        /// <summary>
        /// Get the adapter for the m_btnLastSample object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnLastSample
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnLastSample);
            }
        }

        /// <summary>
        /// Get the adapter for the m_Picture3 object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter Picture3
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_Picture3);
            }
        }

        /// <summary>
        /// Get the adapter for the m_Text1 object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text1
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text1);
            }
        }

        /// <summary>
        /// Get the adapter for the m_Text4 object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text4
        {
            get
            {
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text4);
            }
        }

        /// <summary>
        /// Get the adapter for the m_Button1 object.
        /// </summary>
		protected global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter Button1
        {
            get
            {
                // Unlike the history and scale buttons, m_Button1's Click is hooked on the field
                // itself, not through this adapter property.
                return AdapterService.CreateAdapter<global::Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_Button1);
            }
        }
        /// <summary>
        /// Converter instance for the TimeOffset binding from Trend_Offset; it is kept apart from
        /// timespansecondsconvertercf1, so each binding has its own converter object.
        /// </summary>
        private global::Peldevio.ApplicationFramework.Common.Dynamics.TimeSpanSecondsConverterCF timespansecondsconvertercf2;
        /// <summary>
        /// Converter instance for the TimeRange binding from Trend_Span; the span values are
        /// seconds, going by the labels in CreateSpanMapper.
        /// </summary>
        private global::Peldevio.ApplicationFramework.Common.Dynamics.TimeSpanSecondsConverterCF timespansecondsconvertercf1;
        /// <summary>
        /// Bound two-way to Trend_Span, the same tag that drives m_Trend1.TimeRange, so changing
        /// the span here also changes the plotted time window.
        /// </summary>
        private global::Peldevio.ApplicationFramework.Controls.Controls.ComboBox m_boxSpan;
        /// <summary>
        /// Picks the value written to Trend_Index1; its text colour matches Curve 1 (186, 20, 25).
        /// </summary>
        private global::Peldevio.ApplicationFramework.Controls.Controls.ComboBox m_boxTrend1;
        /// <summary>
        /// Picks the value written to Trend_Index2; its text colour matches Curve 2 (47, 54, 153).
        /// </summary>
        private global::Peldevio.ApplicationFramework.Controls.Controls.ComboBox m_boxTrend2;
        private global::Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF m_SymbolControl4;
        private global::Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF m_SymbolControl3;
        private global::Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF m_SymbolControl1;
        /// <summary>
        /// Holds two curves in a fixed order, Curve 1 then Curve 2; ApplyLanguageInternal addresses
        /// them by index 0 and 1.
        /// </summary>
        private global::Peldevio.ApplicationFramework.Controls.Trend.TrendViewerCF m_Trend1;
        private global::Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF m_SymbolControl2;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Button m_btnBack100Percent;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Button m_btnBack25Percent;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Button m_btnPause;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Button m_btnPlay;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Button m_btnForward25Percent;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Button m_btnForward100Percent;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Button m_btnZoomIn;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Button m_btnZoomOut;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Button m_btnPanUp;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Button m_btnPanDown;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Button m_btnRestore;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Button m_btnLastSample;
        private global::Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture3;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text1;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Label m_Text4;
        private global::Peldevio.ApplicationFramework.Controls.Controls.Button m_Button1;
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose; no component is added to it in
        /// this class.
        /// </summary>
        private System.ComponentModel.IContainer components;
        

		/// <summary>
		/// This method will initialize the class and its controls for the screen.
		/// </summary>
		public Trend_Display()
		{
			// Must run first: the adapter properties used on the following lines wrap fields that
			// this call creates.
			this.InitializeComponent();
            
            // The five history-step buttons among these are enabled only while
            // Trend_ButtonsEnabled is true, because of the bindings in ConnectDataBindings;
            // btnPause and btnPlay have no such binding, so they stay usable and are the controls
            // that flip that tag.
            this.btnBack100Percent.Click += this.btnBack100Percent_Click;
            this.btnBack25Percent.Click += this.btnBack25Percent_Click;
            this.btnPause.Click += this.btnPause_Click;
            this.btnPlay.Click += this.btnPlay_Click;
            this.btnForward25Percent.Click += this.btnForward25Percent_Click;
            this.btnForward100Percent.Click += this.btnForward100Percent_Click;
            this.btnZoomIn.Click += this.btnZoomIn_Click;
            this.btnZoomOut.Click += this.btnZoomOut_Click;
            this.btnPanUp.Click += this.btnPanUp_Click;
            this.btnPanDown.Click += this.btnPanDown_Click;
            this.btnRestore.Click += this.btnRestore_Click;
            this.btnLastSample.Click += this.btnLastSample_Click;
            // Adapter comes from the base screen; Closed and Opened fire around the screen's
            // lifetime, and only Opened has code.
            this.Adapter.Closed += this.Other_Trend_Closed;
            this.Adapter.Opened += this.Trend_Display_Opened;
            // The arrow picture and the Back label both call ActionBackScreen, so either of them
            // returns to the previous screen.
            this.m_Picture3.MouseUp += this.m_Picture3_Action_MouseUp;
            this.m_Text4.MouseUp += this.m_Text4_Action_MouseUp;
            this.m_Button1.Click += this.m_Button1_Action_Click;
            // Runs after InitializeComponent so the localized texts overwrite the defaults set
            // there; the ApplyLanguage override repeats the same call when the language changes.
            this.ApplyLanguageInternal();
        }

		/// <summary>
		/// Creates the screen objects and sets their design-time properties.
		/// </summary>
        private void InitializeComponent()
        {
            this.timespansecondsconvertercf2 = new TimeSpanSecondsConverterCF();
            this.timespansecondsconvertercf1 = new TimeSpanSecondsConverterCF();
            this.components = new System.ComponentModel.Container();

            this.m_boxSpan = new global::Peldevio.ApplicationFramework.Controls.Controls.ComboBox();
            this.m_boxTrend1 = new global::Peldevio.ApplicationFramework.Controls.Controls.ComboBox();
            this.m_boxTrend2 = new global::Peldevio.ApplicationFramework.Controls.Controls.ComboBox();
            this.m_SymbolControl4 = new global::Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF();
            this.m_SymbolControl3 = new global::Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF();
            this.m_SymbolControl1 = new global::Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF();
            this.m_Trend1 = new global::Peldevio.ApplicationFramework.Controls.Trend.TrendViewerCF();
            this.m_SymbolControl2 = new global::Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF();
            this.m_btnBack100Percent = new global::Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnBack25Percent = new global::Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnPause = new global::Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnPlay = new global::Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnForward25Percent = new global::Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnForward100Percent = new global::Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnZoomIn = new global::Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnZoomOut = new global::Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnPanUp = new global::Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnPanDown = new global::Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnRestore = new global::Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btnLastSample = new global::Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_Picture3 = new global::Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
            this.m_Text1 = new global::Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text4 = new global::Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Button1 = new global::Peldevio.ApplicationFramework.Controls.Controls.Button();

            System.ComponentModel.ISupportInitialize[] initializables = new System.ComponentModel.ISupportInitialize[]
            {
                this.m_boxSpan, this.m_boxTrend1, this.m_boxTrend2, this.m_Trend1,
                this.m_btnBack100Percent, this.m_btnBack25Percent, this.m_btnPause, this.m_btnPlay,
                this.m_btnForward25Percent, this.m_btnForward100Percent, this.m_btnZoomIn, this.m_btnZoomOut,
                this.m_btnPanUp, this.m_btnPanDown, this.m_btnRestore, this.m_btnLastSample,
                this.m_Picture3, this.m_Text1, this.m_Text4, this.m_Button1
            };
            foreach (System.ComponentModel.ISupportInitialize initializable in initializables)
            {
                initializable.BeginInit();
            }
            this.SuspendLayout();

            this.BorderStyle = ScreenBorderStyle.None;
            this.ControlBox = false;

            this.InitializeComboBox(this.m_boxSpan, "m_boxSpan", Color.Black, CreateSpanMapper(), new Point(419, 535), new Size(142, 21));
            this.InitializeComboBox(this.m_boxTrend1, "m_boxTrend1", Color.FromArgb(186, 20, 25), CreateTrendSelectionMapper(), new Point(146, 500), new Size(260, 21));
            this.InitializeComboBox(this.m_boxTrend2, "m_boxTrend2", Color.FromArgb(47, 54, 153), CreateTrendSelectionMapper(), new Point(146, 535), new Size(260, 21));
            this.Controls.Add(this.m_boxSpan);
            this.Controls.Add(this.m_boxTrend1);
            this.Controls.Add(this.m_boxTrend2);

            this.InitializeSymbolView(this.m_SymbolControl4, "m_SymbolControl4", new BrushCF(Color.FromArgb(255, 255, 255), Color.Empty, FillDirection.None), 24, 351, 555, 225);
            this.InitializeSymbolView(this.m_SymbolControl3, "m_SymbolControl3", new BrushCF(Color.FromArgb(255, 255, 255), Color.Empty, FillDirection.None), 30, 427, 544, 67);
            this.InitializeSymbolView(this.m_SymbolControl1, "m_SymbolControl1", new BrushCF(Color.FromArgb(62, 101, 178), Color.Empty, FillDirection.None), 16, 76, 573, 350);

            this.m_Trend1.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.Empty, FillDirection.None);
            this.m_Trend1.BlinkDynamicsValue = false;
            this.m_Trend1.Curves.Add(CreateCurve(Color.FromArgb(186, 20, 25), "Tags.Trend_BaseRegister1", "Curve 1"));
            this.m_Trend1.Curves.Add(CreateCurve(Color.FromArgb(47, 54, 153), "Tags.Trend_BaseRegister2", "Curve 2"));
            this.m_Trend1.EnabledDynamicsValue = true;
            this.m_Trend1.FontFamily = DefaultFontFamily;
            this.m_Trend1.FontSizePixels = 20;
            this.m_Trend1.Foreground = new BrushCF(Color.FromArgb(0, 0, 0), Color.Empty, FillDirection.None);
            this.m_Trend1.GridLineColor = new BrushCF(Color.FromArgb(0, 0, 0), Color.Empty, FillDirection.None);
            this.m_Trend1.Height = 335;
            this.m_Trend1.IndicatorMargin = new ThicknessCF(58.370000000000005, 15d, 58.06, 46.79666666666668);
            this.m_Trend1.Left = 24;
            this.m_Trend1.Name = "m_Trend1";
            this.m_Trend1.ScaleColor = new BrushCF(Color.FromArgb(0, 0, 0), Color.Empty, FillDirection.None);
            this.m_Trend1.ScreenOwnerName = ScreenOwner;
            this.m_Trend1.TimeOffset = TimeSpan.Zero;
            this.m_Trend1.TimeRange = TimeSpan.FromMinutes(4);
            this.m_Trend1.TimeScaleMaximum = 39083.5;
            this.m_Trend1.TimeScaleMinimum = 39083.49965277778;
            this.m_Trend1.TimeTextScaleMargin = new ThicknessCF(58.370000000000005, 300.2033333333333, 58.370000000000005, 8d);
            this.m_Trend1.Top = 84;
            this.m_Trend1.Value = 0d;
            this.m_Trend1.ValueMajorScaleMargin = new ThicknessCF(45.370000000000005, 15d, 503.63, 46.79666666666668);
            this.m_Trend1.ValueMajorScaleMaxMargin = new ThicknessCF(503.63, 15d, 45.370000000000005, 46.79666666666668);
            this.m_Trend1.ValueMinorScaleMargin = new ThicknessCF(49.370000000000005, 15d, 503.63, 46.79666666666668);
            this.m_Trend1.ValueMinorScaleMaxMargin = new ThicknessCF(503.63, 15d, 49.370000000000005, 46.79666666666668);
            this.m_Trend1.ValueScaleMajorTickCount = 6;
            this.m_Trend1.ValueScaleMaximum = 0d;
            this.m_Trend1.ValueScaleMinimum = 0d;
            this.m_Trend1.ValueScaleMinorTickCount = 1;
            this.m_Trend1.ValueTextScaleMargin = new ThicknessCF(10d, 15d, 513.63, 46.79666666666668);
            this.m_Trend1.ValueTextScaleMaxMargin = new ThicknessCF(513.63, 15d, 10d, 46.79666666666668);
            this.m_Trend1.VisibleDynamicsValue = true;
            this.m_Trend1.Width = 557;

            this.InitializeSymbolView(this.m_SymbolControl2, "m_SymbolControl2", new BrushCF(), 592, 87, 69, 328);

            Color historyButtonColor = Color.FromArgb(114, 206, 234);
            Color scaleButtonColor = Color.FromArgb(116, 244, 117);
            this.InitializeSymbolButton(this.m_btnBack100Percent, "m_btnBack100Percent", historyButtonColor, 34, 432, 74, 57, 3d, 49, 68, "backward2");
            this.InitializeSymbolButton(this.m_btnBack25Percent, "m_btnBack25Percent", historyButtonColor, 111, 432, 74, 57, 3d, 49, 68, "previous3");
            this.InitializeSymbolButton(this.m_btnPause, "m_btnPause", historyButtonColor, 188, 432, 74, 57, 3d, 49, 68, "pause4");
            this.InitializeSymbolButton(this.m_btnPlay, "m_btnPlay", historyButtonColor, 265, 432, 74, 57, 3d, 49, 68, "play2");
            this.InitializeSymbolButton(this.m_btnForward25Percent, "m_btnForward25Percent", historyButtonColor, 342, 432, 74, 57, 3d, 49, 68, "next2");
            this.InitializeSymbolButton(this.m_btnForward100Percent, "m_btnForward100Percent", historyButtonColor, 419, 432, 74, 57, 3d, 49, 68, "forward2");
            this.InitializeSymbolButton(this.m_btnZoomIn, "m_btnZoomIn", scaleButtonColor, 597, 91, 60, 61, 7d, 45, 54, "zoom in white6");
            this.InitializeSymbolButton(this.m_btnZoomOut, "m_btnZoomOut", scaleButtonColor, 597, 157, 60, 61, 7d, 45, 54, "zoom out2");
            this.InitializeSymbolButton(this.m_btnPanUp, "m_btnPanUp", scaleButtonColor, 597, 221, 60, 61, 7d, 45, 54, "panup2");
            this.InitializeSymbolButton(this.m_btnPanDown, "m_btnPanDown", scaleButtonColor, 597, 285, 60, 61, 7d, 45, 54, "pandown2");
            this.InitializeSymbolButton(this.m_btnRestore, "m_btnRestore", scaleButtonColor, 597, 349, 60, 61, 7d, 45, 54, "close4");
            this.InitializeSymbolButton(this.m_btnLastSample, "m_btnLastSample", historyButtonColor, 496, 432, 74, 57, 3d, 49, 68, "last2");

            this.m_Picture3.BlinkDynamicsValue = false;
            this.m_Picture3.EnabledDynamicsValue = true;
            this.m_Picture3.Height = 65;
            this.m_Picture3.Left = 590;
            this.m_Picture3.Name = "m_Picture3";
            this.m_Picture3.ScreenOwnerName = ScreenOwner;
            this.m_Picture3.Stretch = true;
            this.m_Picture3.SymbolName = "arrow2_blue2";
            this.m_Picture3.Top = 453;
            this.m_Picture3.VisibleDynamicsValue = true;
            this.m_Picture3.Width = 65;

            this.m_Text1.AutoSize = false;
            this.m_Text1.BlinkDynamicsValue = false;
            this.m_Text1.Bold = true;
            this.m_Text1.EnabledDynamicsValue = true;
            this.m_Text1.FontFamily = DefaultFontFamily;
            this.m_Text1.FontSizePixels = 18;
            this.m_Text1.Height = 37;
            this.m_Text1.Left = 419;
            this.m_Text1.Name = "m_Text1";
            this.m_Text1.ScreenOwnerName = ScreenOwner;
            this.m_Text1.TextHorizontalAlignment = "Center";
            StringIntervalMapper spanLabelMapper = new StringIntervalMapper();
            spanLabelMapper.DefaultValue = "Span";
            this.m_Text1.TextIntervalMapper = spanLabelMapper;
            this.m_Text1.TextVerticalAlignment = "Bottom";
            this.m_Text1.Top = 500;
            this.m_Text1.VisibleDynamicsValue = true;
            this.m_Text1.Width = 129;

            this.m_Text4.AutoSize = false;
            this.m_Text4.BlinkDynamicsValue = false;
            this.m_Text4.Bold = true;
            this.m_Text4.EnabledDynamicsValue = true;
            this.m_Text4.FontFamily = DefaultFontFamily;
            this.m_Text4.FontSizePixels = 20;
            this.m_Text4.Foreground = Color.FromArgb(8, 90, 128);
            this.m_Text4.Height = 68;
            this.m_Text4.Left = 571;
            this.m_Text4.MultiLine = true;
            this.m_Text4.Name = "m_Text4";
            this.m_Text4.ScreenOwnerName = ScreenOwner;
            this.m_Text4.TextHorizontalAlignment = "Center";
            this.m_Text4.Top = 516;
            this.m_Text4.VisibleDynamicsValue = true;
            this.m_Text4.Width = 103;
            this.m_Text4.WordWrap = true;

            this.m_Button1.Background = new BrushCF(Color.FromArgb(255, 255, 255), Color.FromArgb(212, 208, 200), FillDirection.Vertical);
            this.m_Button1.BlinkDynamicsValue = false;
            this.m_Button1.Bold = true;
            this.m_Button1.BorderBrush = new BrushCF(Color.FromArgb(112, 112, 112), Color.Empty, FillDirection.None);
            this.m_Button1.BorderThickness = new ThicknessCF(1d, 1d, 1d, 1d);
            this.m_Button1.EnabledDynamicsValue = true;
            this.m_Button1.FontFamily = DefaultFontFamily;
            this.m_Button1.FontSizePixels = 18;
            this.m_Button1.Height = 65;
            this.m_Button1.IndicatorMargin = null;
            this.m_Button1.Left = 41;
            this.m_Button1.MultiLine = true;
            this.m_Button1.Name = "m_Button1";
            this.m_Button1.ScreenOwnerName = ScreenOwner;
            this.m_Button1.SymbolIntervalMapper = new SymbolIntervalMapper();
            this.m_Button1.TextHeight = 48;
            this.m_Button1.TextValue = 0d;
            this.m_Button1.TextWidth = 82;
            this.m_Button1.Top = 500;
            this.m_Button1.Value = 0d;
            this.m_Button1.VisibleDynamicsValue = true;
            this.m_Button1.Width = 92;
            this.m_Button1.WordWrap = true;

            this.DrawingPrimitives.Add(this.m_SymbolControl4);
            this.DrawingPrimitives.Add(this.m_SymbolControl3);
            this.DrawingPrimitives.Add(this.m_SymbolControl1);
            this.DrawingPrimitives.Add(this.m_Trend1);
            this.DrawingPrimitives.Add(this.m_SymbolControl2);
            this.DrawingPrimitives.Add(this.m_btnBack100Percent);
            this.DrawingPrimitives.Add(this.m_btnBack25Percent);
            this.DrawingPrimitives.Add(this.m_btnPause);
            this.DrawingPrimitives.Add(this.m_btnPlay);
            this.DrawingPrimitives.Add(this.m_btnForward25Percent);
            this.DrawingPrimitives.Add(this.m_btnForward100Percent);
            this.DrawingPrimitives.Add(this.m_btnZoomIn);
            this.DrawingPrimitives.Add(this.m_btnZoomOut);
            this.DrawingPrimitives.Add(this.m_btnPanUp);
            this.DrawingPrimitives.Add(this.m_btnPanDown);
            this.DrawingPrimitives.Add(this.m_btnRestore);
            this.DrawingPrimitives.Add(this.m_btnLastSample);
            this.DrawingPrimitives.Add(this.m_Picture3);
            this.DrawingPrimitives.Add(this.m_Text1);
            this.DrawingPrimitives.Add(this.m_Text4);
            this.DrawingPrimitives.Add(this.m_Button1);

            this.FormBorderStyle = FormBorderStyle.None;
            this.ClientSize = new Size(800, 600);
            this.InstanceName = null;
            this.Location = new Point(0, 0);
            this.ModalScreen = true;
            this.Name = "Trend_Display";
            this.PopupScreen = false;
            this.ScreenID = null;
            this.ScreenTitle = "Trend_Display";
            this.StyleName = "";
            this.WindowState = FormWindowState.Normal;

            foreach (System.ComponentModel.ISupportInitialize initializable in initializables)
            {
                initializable.EndInit();
            }
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shared setup for the three combo boxes. Only the name, text colour, interval mapper,
        /// location and size differ between them; font, bold text, white back colour and dynamics
        /// flags are the same for all three.
        /// </summary>
        private void InitializeComboBox(global::Peldevio.ApplicationFramework.Controls.Controls.ComboBox comboBox, string name, Color foreColor, StringIntervalMapper intervalMapper, Point location, Size size)
        {
            comboBox.BackColor = Color.White;
            comboBox.Bold = true;
            comboBox.EnabledDynamicsValue = true;
            comboBox.FontFamily = DefaultFontFamily;
            comboBox.FontSizePixels = 18;
            comboBox.ForeColor = foreColor;
            // The mapper pairs each numeric value with its display text; each combo receives its
            // own mapper instance from a separate Create* call.
            comboBox.IntervalMapper = intervalMapper;
            comboBox.Location = location;
            comboBox.Name = name;
            comboBox.Size = size;
            // int.MaxValue puts every combo after any control with a smaller TabIndex; the three
            // combos share this value, so their order relative to each other is not set here.
            comboBox.TabIndex = int.MaxValue;
            comboBox.VisibleDynamicsValue = true;
        }

        /// <summary>
        /// Shared setup for the four plain symbol views. Only the background brush and the bounds
        /// change; m_SymbolControl2 gets a default-constructed BrushCF where the others get an
        /// explicit colour.
        /// </summary>
        private void InitializeSymbolView(global::Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF symbolView, string name, BrushCF background, int left, int top, int width, int height)
        {
            symbolView.Background = background;
            symbolView.BlinkDynamicsValue = false;
            symbolView.EnabledDynamicsValue = true;
            symbolView.Height = height;
            symbolView.IndicatorMargin = null;
            symbolView.Left = left;
            symbolView.Name = name;
            symbolView.ScreenOwnerName = ScreenOwner;
            symbolView.Top = top;
            symbolView.Value = 0d;
            symbolView.VisibleDynamicsValue = true;
            symbolView.Width = width;
        }

        /// <summary>
        /// Shared setup for the twelve symbol buttons. Two size groups are used: history buttons
        /// are 74x57 with a vertical image margin of 3, a 49-pixel symbol and text width 68; scale
        /// buttons are 60x61 with a vertical image margin of 7, a 45-pixel symbol and text width
        /// 54.
        /// </summary>
        private void InitializeSymbolButton(global::Peldevio.ApplicationFramework.Controls.Controls.Button button, string name, Color backColor, int left, int top, int width, int height, double imageMarginVertical, int symbolSize, int textWidth, string symbolName)
        {
            button.Background = new BrushCF(backColor, Color.Empty, FillDirection.None);
            button.BlinkDynamicsValue = false;
            button.BorderBrush = new BrushCF(Color.FromArgb(0, 0, 0), Color.Empty, FillDirection.None);
            button.BorderThickness = new ThicknessCF(3d, 3d, 3d, 3d);
            button.EnabledDynamicsValue = true;
            button.FontSizePixels = 12;
            button.Height = height;
            // The second and fourth components come from imageMarginVertical and the other two are
            // fixed at 2; for a history button that gives (2, 3, 2, 3).
            button.ImageMargin = new ThicknessCF(2d, imageMarginVertical, 2d, imageMarginVertical);
            button.ImageStretch = true;
            button.IndicatorMargin = null;
            button.Left = left;
            button.Name = name;
            button.ScreenOwnerName = ScreenOwner;
            button.StyleName = "Chrome";
            // SymbolHeight and SymbolWidth both take symbolSize, so every symbol is drawn square.
            button.SymbolHeight = symbolSize;
            // Each button gets its own new mapper instance; none is shared between buttons.
            button.SymbolIntervalMapper = new SymbolIntervalMapper();
            button.SymbolName = symbolName;
            button.SymbolWidth = symbolSize;
            button.TextHeight = 14;
            button.TextValue = 0d;
            button.TextWidth = textWidth;
            button.Top = top;
            button.Value = 0d;
            button.VisibleDynamicsValue = true;
            button.Width = width;
        }

        /// <summary>
        /// Builds one trend curve whose stroke and colour both come from the same color argument.
        /// dataSourceName is the tag the curve plots. displayName is only a default, because
        /// ApplyLanguageInternal replaces it.
        /// </summary>
        private static CurveCF CreateCurve(Color color, string dataSourceName, string displayName)
        {
            CurveCF curve = new CurveCF();
            curve.BlinkDynamicsValue = false;
            curve.Color = color;
            curve.DataSourceName = dataSourceName;
            curve.DisplayName = displayName;
            curve.EnabledDynamicsValue = true;
            curve.Height = 273;
            // Curves are the one object here with ScreenOwnerName set to null rather than
            // ScreenOwner.
            curve.ScreenOwnerName = null;
            curve.Stroke = new BrushCF(color, Color.Empty, FillDirection.None);
            curve.VisibleDynamicsValue = true;
            curve.Width = 441;
            return curve;
        }

        /// <summary>
        /// Five span choices whose values read as seconds against their labels: 30, 60, 240, 600
        /// and 1800. With the two-way Value binding on m_boxSpan, choosing 240 stores 240 in
        /// Trend_Span, and the TimeRange binding passes it on through timespansecondsconvertercf1.
        /// </summary>
        private static StringIntervalMapper CreateSpanMapper()
        {
            StringIntervalMapper mapper = new StringIntervalMapper();
            // A null default means a span value that matches no entry has no fallback text from
            // this mapper.
            mapper.DefaultValue = null;
            mapper.Intervals.Add(CreateStringInterval(30d, "30 seconds"));
            mapper.Intervals.Add(CreateStringInterval(60d, "1 minute"));
            mapper.Intervals.Add(CreateStringInterval(240d, "4 minutes"));
            mapper.Intervals.Add(CreateStringInterval(600d, "10 minutes"));
            mapper.Intervals.Add(CreateStringInterval(1800d, "30 minutes"));
            return mapper;
        }

        /// <summary>
        /// Built once for each trend combo. The numbers are the values stored in Trend_Index1 or
        /// Trend_Index2, not list positions. They are neither sorted nor contiguous: Chemical 9 and
        /// 10 map to 6 and 7, after 79 for Chemical 8. Their order does line up with the Texts[0]
        /// to Texts[14] defaults in ApplyLanguageInternal.
        /// </summary>
        private static StringIntervalMapper CreateTrendSelectionMapper()
        {
            StringIntervalMapper mapper = new StringIntervalMapper();
            mapper.DefaultValue = null;
            mapper.Intervals.Add(CreateStringInterval(4d, "Suction Rate"));
            mapper.Intervals.Add(CreateStringInterval(8d, "Discharge Rate"));
            mapper.Intervals.Add(CreateStringInterval(30d, "Chemical 1 Rate"));
            mapper.Intervals.Add(CreateStringInterval(37d, "Chemical 2 Rate"));
            mapper.Intervals.Add(CreateStringInterval(44d, "Chemical 3 Rate"));
            mapper.Intervals.Add(CreateStringInterval(51d, "Chemical 4 Rate"));
            mapper.Intervals.Add(CreateStringInterval(58d, "Chemical 5 Rate"));
            mapper.Intervals.Add(CreateStringInterval(65d, "Chemical 6 Rate"));
            mapper.Intervals.Add(CreateStringInterval(72d, "Chemical 7 Rate"));
            mapper.Intervals.Add(CreateStringInterval(79d, "Chemical 8 Rate"));
            mapper.Intervals.Add(CreateStringInterval(6d, "Chemical 9 Rate"));
            mapper.Intervals.Add(CreateStringInterval(7d, "Chemical 10 Rate"));
            mapper.Intervals.Add(CreateStringInterval(108d, "Chemical 11 Rate"));
            mapper.Intervals.Add(CreateStringInterval(109d, "Chemical 12 Rate"));
            mapper.Intervals.Add(CreateStringInterval(110d, "Tank Level"));
            return mapper;
        }

        /// <summary>
        /// Start and End are the same number, so each entry names one exact value instead of a
        /// range.
        /// </summary>
        private static StringInterval CreateStringInterval(double value, string text)
        {
            StringInterval interval = new StringInterval();
            interval.End = value;
            interval.Start = value;
            interval.Value = text;
            return interval;
        }

		/// <summary>
		/// This method creates the aliases definitions and default values during screen construction.
		/// </summary>
        protected override AliasInstancesCF CreateInstanceData()
        {
            // Capacity 1 fits the single Default instance added next.
            List<AliasInstanceCF> instances = new List<AliasInstanceCF>(1);
            instances.Add(CreateInstanceData_Default());
            return new AliasInstancesCF { Instances = instances.ToArray() };
        }

        private AliasInstanceCF CreateInstanceData_Default()
        {
            // The Default instance has an empty Values array, so this screen defines no alias
            // values; BindAliases has no body either.
            return new AliasInstanceCF
            {
                Name = "Default",
                Values = new AliasValueCF[]
                {
                }
            };
        }

		/// <summary>
		/// This method binds the aliases instance to the actual screen contents and is called when aliases instance is replaced at runtime.
		/// </summary>
        protected override void BindAliases()
        {
        }

		/// <summary>
		/// Releases the unmanaged resources used by the Background and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			//Call base implementation to dispose of the background.
 			base.Dispose(disposing);
			// Runs after the base has disposed the screen; components was created in
			// InitializeComponent and holds nothing added here.
			this.components.Dispose();
		}
        private void m_Picture3_Action_MouseUp(object sender, System.EventArgs e)
        {
            // Navigation goes through the IScreenManager service, not through anything this screen
            // holds.
            ServiceContainerCF.GetService<IScreenManager>().ActionBackScreen();
        }

        private void m_Text4_Action_MouseUp(object sender, System.EventArgs e)
        {
            // Same action as the arrow picture.
            ServiceContainerCF.GetService<IScreenManager>().ActionBackScreen();
        }


        private void m_Button1_Action_Click(object sender, System.EventArgs e)
        {
            // The audit entry is written before the export call, so the log records the click even
            // if Export then throws.
            GlobalsBase.AuditTrailService.LogAction("m_Button1", "Click", "Database Export", "", "");
            // All arguments are fixed literals; nothing on the screen, such as the selected trends
            // or span, changes what is exported.
            ServiceContainerCF.GetService<IDatabaseService>().Export("Database.sdf", "DataLogger1", FileDirectory.USB, "Data Loggers", "AccuFracLog", "", false, true);
        }


        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private void ApplyLanguageInternal()
		{
            // Keyed to this type, so the lookups below resolve against Trend_Display's resources.
            // Each GetText returns the given default when no translation is found.
            MultiLanguageResourceManager multiLanguageResourceManager = new MultiLanguageResourceManager(typeof(Trend_Display));
			this.m_Text1.Text = multiLanguageResourceManager.GetText("Trend_Display.Text1.Text", "Span");
			this.m_Text4.Text = multiLanguageResourceManager.GetText("Trend_Display.Text4.Text", "Back");
			this.m_Button1.Text = multiLanguageResourceManager.GetText("Trend_Display.Button1.Text", "Export\r\nData");
			// The indices assume the Add order in InitializeComponent: index 0 is the
			// Tags.Trend_BaseRegister1 curve and index 1 the Tags.Trend_BaseRegister2 curve.
			this.m_Trend1.Curves[0].DisplayName = multiLanguageResourceManager.GetText("Trend_Display.Trend1.Curves[0].DisplayName", "Curve 1");
			this.m_Trend1.Curves[1].DisplayName = multiLanguageResourceManager.GetText("Trend_Display.Trend1.Curves[1].DisplayName", "Curve 2");
			// The array alternates resource key and default text. Its five pairs match the five
			// entries of CreateSpanMapper in the same order.
			multiLanguageResourceManager.ApplyTexts(m_boxSpan, "Texts", new string[] { "Trend_Display.boxSpan.Texts[0]", "30 seconds", "Trend_Display.boxSpan.Texts[1]", "1 minute", "Trend_Display.boxSpan.Texts[2]", "4 minutes", "Trend_Display.boxSpan.Texts[3]", "10 minutes", "Trend_Display.boxSpan.Texts[4]", "30 minutes" });
			// Fifteen key/default pairs, one for each entry of CreateTrendSelectionMapper in list
			// order; the same list serves m_boxTrend1 on the next line.
			multiLanguageResourceManager.ApplyTexts(m_boxTrend2, "Texts", new string[] { "Trend_Display.boxTrend2.Texts[0]", "Suction Rate", "Trend_Display.boxTrend2.Texts[1]", "Discharge Rate", "Trend_Display.boxTrend2.Texts[2]", "Chemical 1 Rate", "Trend_Display.boxTrend2.Texts[3]", "Chemical 2 Rate", "Trend_Display.boxTrend2.Texts[4]", "Chemical 3 Rate", "Trend_Display.boxTrend2.Texts[5]", "Chemical 4 Rate", "Trend_Display.boxTrend2.Texts[6]", "Chemical 5 Rate", "Trend_Display.boxTrend2.Texts[7]", "Chemical 6 Rate", "Trend_Display.boxTrend2.Texts[8]", "Chemical 7 Rate", "Trend_Display.boxTrend2.Texts[9]", "Chemical 8 Rate", "Trend_Display.boxTrend2.Texts[10]", "Chemical 9 Rate", "Trend_Display.boxTrend2.Texts[11]", "Chemical 10 Rate", "Trend_Display.boxTrend2.Texts[12]", "Chemical 11 Rate", "Trend_Display.boxTrend2.Texts[13]", "Chemical 12 Rate", "Trend_Display.boxTrend2.Texts[14]", "Tank Level" });
			multiLanguageResourceManager.ApplyTexts(m_boxTrend1, "Texts", new string[] { "Trend_Display.boxTrend1.Texts[0]", "Suction Rate", "Trend_Display.boxTrend1.Texts[1]", "Discharge Rate", "Trend_Display.boxTrend1.Texts[2]", "Chemical 1 Rate", "Trend_Display.boxTrend1.Texts[3]", "Chemical 2 Rate", "Trend_Display.boxTrend1.Texts[4]", "Chemical 3 Rate", "Trend_Display.boxTrend1.Texts[5]", "Chemical 4 Rate", "Trend_Display.boxTrend1.Texts[6]", "Chemical 5 Rate", "Trend_Display.boxTrend1.Texts[7]", "Chemical 6 Rate", "Trend_Display.boxTrend1.Texts[8]", "Chemical 7 Rate", "Trend_Display.boxTrend1.Texts[9]", "Chemical 8 Rate", "Trend_Display.boxTrend1.Texts[10]", "Chemical 9 Rate", "Trend_Display.boxTrend1.Texts[11]", "Chemical 10 Rate", "Trend_Display.boxTrend1.Texts[12]", "Chemical 11 Rate", "Trend_Display.boxTrend1.Texts[13]", "Chemical 12 Rate", "Trend_Display.boxTrend1.Texts[14]", "Tank Level" });
			// Runs last, after the per-control texts above.
			MultiLanguageCFExtension.ApplyResourcesOnForm(this);
		}

		/// <summary>
		/// This method applies the languages to the various localizable properties of the screen and its contained screen objects.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void ApplyLanguage()
		{
			// Screen-specific texts are applied before the base version runs.
			this.ApplyLanguageInternal();

			base.ApplyLanguage();
		}

		/// <summary>
		/// This method sets the data bindings between each screen object and the actual values in the model.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void ConnectDataBindings()
		{
			// The base bindings are connected before this screen's own are added.
			base.ConnectDataBindings();
			// Trend_ButtonsEnabled drives whether the button is enabled, through the TrueValueOne
			// converter. DataSourceUpdateMode.Never means the button never writes back to the tag.
			// The same pattern repeats for btnBack100Percent, btnLastSample, btnForward100Percent
			// and btnForward25Percent.
			DynamicBinding binding_0 = new DynamicBinding("EnabledDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Trend_ButtonsEnabled"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			this.m_btnBack25Percent.DataBindings.Add(binding_0);
			// Each binding is added both to the control's DataBindings and to the base's
			// m_DynamicBindings list.
			this.m_DynamicBindings.Add(binding_0);
			DynamicBinding binding_1 = new DynamicBinding("EnabledDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Trend_ButtonsEnabled"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			this.m_btnBack100Percent.DataBindings.Add(binding_1);
			this.m_DynamicBindings.Add(binding_1);
			// Trend_Offset sets how far back in time the plot is shifted. The Back handlers raise
			// it, the Forward handlers lower it, and btnLastSample resets it to 0.
			DynamicBinding binding_2 = new DynamicBinding("TimeOffset", DataItemProxyFactory.CreateProxy("Tags.Trend_Offset"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, timespansecondsconvertercf2);
			this.m_Trend1.DataBindings.Add(binding_2);
			this.m_DynamicBindings.Add(binding_2);
			DynamicBinding binding_3 = new DynamicBinding("EnabledDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Trend_ButtonsEnabled"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			this.m_btnLastSample.DataBindings.Add(binding_3);
			this.m_DynamicBindings.Add(binding_3);
			DynamicBinding binding_4 = new DynamicBinding("EnabledDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Trend_ButtonsEnabled"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			this.m_btnForward100Percent.DataBindings.Add(binding_4);
			this.m_DynamicBindings.Add(binding_4);
			DynamicBinding binding_5 = new DynamicBinding("EnabledDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.Trend_ButtonsEnabled"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF.TrueValueOne);
			this.m_btnForward25Percent.DataBindings.Add(binding_5);
			this.m_DynamicBindings.Add(binding_5);
			// OnPropertyChanged makes this two-way: picking an entry writes its mapped value to
			// Trend_Index2 at once. The next binding does the same for m_boxTrend1 and
			// Trend_Index1.
			DynamicBinding binding_6 = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Trend_Index2"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
			this.m_boxTrend2.DataBindings.Add(binding_6);
			this.m_DynamicBindings.Add(binding_6);
			DynamicBinding binding_7 = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Trend_Index1"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
			this.m_boxTrend1.DataBindings.Add(binding_7);
			this.m_DynamicBindings.Add(binding_7);
			// Trend_Span is bound here and again for TimeRange below, so the combo selection and
			// the plotted window follow one tag.
			DynamicBinding binding_8 = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.Trend_Span"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
			this.m_boxSpan.DataBindings.Add(binding_8);
			this.m_DynamicBindings.Add(binding_8);
			DynamicBinding binding_9 = new DynamicBinding("TimeRange", DataItemProxyFactory.CreateProxy("Tags.Trend_Span"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, timespansecondsconvertercf1);
			this.m_Trend1.DataBindings.Add(binding_9);
			this.m_DynamicBindings.Add(binding_9);
            // The scale buttons change Trend_Ymin and Trend_Ymax, and these two one-way bindings
            // pass the new limits into the trend's value scale, replacing the 0 and 0 set in
            // InitializeComponent.
            DynamicBinding binding_10 = new DynamicBinding("ValueScaleMinimum", DataItemProxyFactory.CreateProxy("Tags.Trend_Ymin"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Trend1.DataBindings.Add(binding_10);
			this.m_DynamicBindings.Add(binding_10);
			DynamicBinding binding_11 = new DynamicBinding("ValueScaleMaximum", DataItemProxyFactory.CreateProxy("Tags.Trend_Ymax"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
			this.m_Trend1.DataBindings.Add(binding_11);
			this.m_DynamicBindings.Add(binding_11);
		}

		private void btnZoomIn_Click (object sender, System.EventArgs e)
		{
	
			// Narrows the range by 5 at each end, but only while the range would still be
			// non-empty afterwards, which means Ymax − Ymin must be more than 10. For example,
			// 0/100 becomes 5/95. At 0/10 the test compares 5 with 5 and nothing changes. At 0/11
			// the result is 5/6.
			if  (  (  (  (  Globals.Tags.Trend_Ymax.Value )  - ( 5d  )  )  )  >  (  (  (  Globals.Tags.Trend_Ymin.Value )  + ( 5d  )  )  )  )
			{
			Globals.Tags.Trend_Ymin.Value = (double)(Globals.Tags.Trend_Ymin.Value) + (double)(5d);
			Globals.Tags.Trend_Ymax.Value = (double)(Globals.Tags.Trend_Ymax.Value) - (double)(5d);
			}
		}

		private void btnZoomOut_Click (object sender, System.EventArgs e)
		{
	
			// Widens the range by 5 at each end while Ymax is below 200. The test runs before the
			// add, so Ymax can end above 200: at 199 it becomes 204. Ymin has no check here.
			if  (  (  Globals.Tags.Trend_Ymax.Value )  <  ( 200d )  )
			{
			Globals.Tags.Trend_Ymin.Value = (double)(Globals.Tags.Trend_Ymin.Value) - (double)(5d);
			Globals.Tags.Trend_Ymax.Value = (double)(Globals.Tags.Trend_Ymax.Value) + (double)(5d);
			}
		}

		private void btnPanDown_Click (object sender, System.EventArgs e)
		{
	
			// Moves the whole range down by 5 and keeps its width, while Ymin is above −100. From
			// −95 it reaches −100, and after that further clicks do nothing.
			if  (  (  Globals.Tags.Trend_Ymin.Value )  >  ( -100d )  )
			{
			Globals.Tags.Trend_Ymin.Value = (double)(Globals.Tags.Trend_Ymin.Value) - (double)(5d);
			Globals.Tags.Trend_Ymax.Value = (double)(Globals.Tags.Trend_Ymax.Value) - (double)(5d);
			}
		}

		private void btnPanUp_Click (object sender, System.EventArgs e)
		{
	
			// Moves the whole range up by 5 and keeps its width. It uses the same Ymax < 200 test
			// as zoom out, so a range with Ymax at 195 can still move to 200.
			if  (  (  Globals.Tags.Trend_Ymax.Value )  <  ( 200d )  )
			{
			Globals.Tags.Trend_Ymin.Value = (double)(Globals.Tags.Trend_Ymin.Value) + (double)(5d);
			Globals.Tags.Trend_Ymax.Value = (double)(Globals.Tags.Trend_Ymax.Value) + (double)(5d);
			}
		}

		private void btnRestore_Click (object sender, System.EventArgs e)
		{
	
			// Resets the scale to 0..100 no matter where zoom or pan left it; this is the only
			// handler that sets absolute limits.
			Globals.Tags.Trend_Ymin.Value = 0;
			Globals.Tags.Trend_Ymax.Value = 100;
		}

		private void btnPause_Click (object sender, System.EventArgs e)
		{
	
			// Enters history mode, then sets Trend_ButtonsEnabled to true, which enables the five
			// history-step buttons through their bindings.
			Trend1.ShowHistory("On");
			Globals.Tags.Trend_ButtonsEnabled.Value = true;
		}

		private void btnPlay_Click (object sender, System.EventArgs e)
		{
	
			// Leaves history mode, then sets Trend_ButtonsEnabled to false, which disables the
			// history-step buttons again.
			Trend1.ShowHistory("Off");
			Globals.Tags.Trend_ButtonsEnabled.Value = false;
		}

		private void btnLastSample_Click (object sender, System.EventArgs e)
		{
	
			// Clears the offset first so the plot returns to zero offset. The Off/On pair that
			// follows leaves history mode on, as after Pause, and does not change
			// Trend_ButtonsEnabled.
			Globals.Tags.Trend_Offset.Value = 0;
			Trend1.ShowHistory("Off");
			Trend1.ShowHistory("On");
		}

		private void btnBack25Percent_Click (object sender, System.EventArgs e)
		{
	
			// Steps back a quarter of the current span. With Trend_Span at 240, the offset rises
			// by 60. Backward steps have no upper limit; the zero clamp in the forward handlers is
			// the only bound on the offset in this class.
			Globals.Tags.Trend_Offset.Value = (double)(Globals.Tags.Trend_Offset.Value) + (double)((Globals.Tags.Trend_Span.Value)/(4));
		}

		private void btnBack100Percent_Click (object sender, System.EventArgs e)
		{
	
			// The span is read once into a local and then added whole: with a span of 240 and an
			// offset of 60, the new offset is 300.
			double yFloat = ((double)(Globals.Tags.Trend_Span.Value));
			Globals.Tags.Trend_Offset.Value = (double)(Globals.Tags.Trend_Offset.Value) + (double)(yFloat);
		}

		private void btnForward25Percent_Click (object sender, System.EventArgs e)
		{
	
			// Steps forward a quarter span, then clamps at zero so the offset never goes negative.
			// With an offset of 30 and a span of 240, the subtraction gives −30 and the clamp sets
			// 0.
			Globals.Tags.Trend_Offset.Value = (double)(Globals.Tags.Trend_Offset.Value) - (double)((Globals.Tags.Trend_Span.Value)/(4));
			// The clamp checks the value just written, so the tag briefly holds the negative
			// result before it is set to 0.
			if  (  (  Globals.Tags.Trend_Offset.Value )  <  ( 0 )  )
			{
			Globals.Tags.Trend_Offset.Value = 0;
			}
		}

		private void btnForward100Percent_Click (object sender, System.EventArgs e)
		{
	
			// Steps forward a whole span and applies the same zero clamp: an offset of 300 with a
			// span of 240 gives 60, and a second click gives 0.
			double yFloat = ((double)(Globals.Tags.Trend_Span.Value));
			Globals.Tags.Trend_Offset.Value = (double)(Globals.Tags.Trend_Offset.Value) - (double)(yFloat);
			if  (  (  Globals.Tags.Trend_Offset.Value )  <  ( 0 )  )
			{
			Globals.Tags.Trend_Offset.Value = 0;
			}
		}

		/// <summary>
		/// Subscribed to Adapter.Closed in the constructor; it has no body, so closing the screen
		/// runs no code here.
		/// </summary>
		private void Other_Trend_Closed (object sender, System.EventArgs e)
		{
		}

		private void Trend_Display_Opened (object sender, System.EventArgs e)
		{
	
			// Writes the fixed value 5 to Global_CurrentScreen each time the screen opens.
			Globals.Tags.Global_CurrentScreen.Value = 5;
		}
	}
}
