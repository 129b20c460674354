/*
 * Shows a full-screen, modal 800x600 operator screen for tub level calibration.
 * InitializeComponent creates and lays out the buttons, numeric fields, labels and pictures. The
 * constructor then subscribes the click, mouse-up and screen-opened handlers and loads the
 * localized texts. ConnectDataBindings ties numeric values and font sizes to named tags in
 * Globals.Tags. The MAX and MIN buttons copy the hidden current-counts tag into the max or min
 * counts tag, Save writes 13 into the ButtonPressed tag, and the arrow, label and text controls
 * open the Tub_PID or Hardware_Setup screens.
 */
namespace Peldevio.ApplicationFramework.Generated
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Peldevio.ApplicationFramework.Common.Data;
    using Peldevio.ApplicationFramework.Common.MultiLanguage;
    using Peldevio.ApplicationFramework.Common.Graphics;
    using Peldevio.ApplicationFramework.Common.Graphics.Logic;
    using Peldevio.ApplicationFramework.Common.Dynamics;
    using Peldevio.ApplicationFramework.Common.Alias;
    using Peldevio.ApplicationFramework.Common.Alias.Entities;
    using Peldevio.ApplicationFramework.Controls;
    using Peldevio.ApplicationFramework.Controls.Script;
    using Peldevio.ApplicationFramework.Controls.Symbol;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Tools;
    using Peldevio.ApplicationFramework.Tools.MultiLanguage;
    using Peldevio.ApplicationFramework.Tools.OpcClient;
    #endregion

    /// <summary>
    /// EditorBrowsable(Never) keeps this screen class out of editor member lists; it gets its
    /// screen behaviour (Adapter, AdapterService, DrawingPrimitives, m_DynamicBindings) from
    /// Background.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Tub_Level_Cal : Background
    {
        #region Private member variables       
      
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnMax;
        /// <summary>
        /// Field name kept as is; ApplyLanguageInternal labels this button "MIN", and btmMin_Click
        /// is its click handler.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btmMin;
        private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle1;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text3;
        /// <summary>
        /// Read-only display bound to Tags.TubLevel_MaxCounts; its designer MaxValue is 4095, so
        /// larger values fall outside the configured range.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numMaxCounts;
        /// <summary>
        /// Read-only display bound to Tags.TubLevel_MinCounts, with the same 4095 MaxValue as the
        /// max counts field.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numMinCounts;
        /// <summary>
        /// Created with Visible = false but still bound two-way to
        /// Tags.TubLevel_CurrentCounts_Hidden; the MIN and MAX handlers read that tag directly, not
        /// this control.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_numCurrentVal_Hidden;
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnSave;
        private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture1;
        private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture2;
        private Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF m_SymbolControl3;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_lblGoToPID;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text12;
        /// <summary>
        /// Bound two-way to Tags.TubLevel_PaddleKfactor; fixed point with 0 decimals, MaxValue
        /// 99999999999, and input is checked against its range.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric7;
        /// <summary>
        /// Bound two-way to Tags.TubLevel_PaddleAvgCnts; input is checked against MinValue 1 and
        /// MaxValue 255.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric8;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text13;
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_btnGoToPID;
        private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture5;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text15;
        /// <summary>
        /// Bound two-way to Tags.TubLevel_AvgCnts, with the same 1 to 255 input range as
        /// AnalogNumeric8.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric m_AnalogNumeric1;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text1;
        /// <summary>
        /// Created at the top of InitializeComponent and disposed in Dispose after the base class
        /// has been disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
        #region Private methods
        #region Constructor
        /// <summary>
        /// The order matters: InitializeComponent must run first, because the adapter properties
        /// and handler subscriptions below use the m_ fields it assigns. Texts are applied last,
        /// once every label and button exists.
        /// </summary>
        public Tub_Level_Cal()
        {
            this.InitializeComponent();
            // btnMax, btmMin and btnSave are adapter properties, so these subscriptions go through
            // the adapters that AdapterService returns, not straight to the control fields.
            this.btnMax.Click += new System.EventHandler(this.btnMax_Click);
            this.btmMin.Click += new System.EventHandler(this.btmMin_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // Opened on the screen adapter runs Tub_Level_Cal_Opened, which records this screen in
            // Global_CurrentScreen.
            this.Adapter.Opened += new System.EventHandler(this.Tub_Level_Cal_Opened);
            // The label, the arrow button, the picture and the Back text are subscribed through
            // their fields, not through adapters; two pairs share a target screen, so each screen
            // can be reached from two controls.
            this.m_lblGoToPID.MouseUp += new System.EventHandler(this.m_lblGoToPID_Action_MouseUp);
            this.m_btnGoToPID.Click += new System.EventHandler(this.m_btnGoToPID_Action_Click);
            this.m_Picture5.MouseUp += new System.EventHandler(this.m_Picture5_Action_MouseUp);
            this.m_Text15.MouseUp += new System.EventHandler(this.m_Text15_Action_MouseUp);
            this.ApplyLanguageInternal();
        }
        #endregion
        #region Adapters
        /// <summary>
        /// Each adapter property asks AdapterService for an adapter of the given type wrapping the
        /// matching m_ control on every get. The control must already exist, so these are only
        /// meaningful after InitializeComponent.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnMax
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnMax);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btmMin
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btmMin);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter Rectangle1
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeCFAdapter>(this.m_Rectangle1);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text3
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text3);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numMaxCounts
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numMaxCounts);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numMinCounts
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numMinCounts);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter numCurrentVal_Hidden
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_numCurrentVal_Hidden);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnSave
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnSave);
            }
        }
      
        /// <summary>
        /// Pictures and the symbol viewbox are exposed through the generic RenderableCFAdapter,
        /// because they have no text or value-specific adapter here.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter Picture1
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_Picture1);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter Picture2
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_Picture2);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter SymbolControl3
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_SymbolControl3);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter lblGoToPID
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_lblGoToPID);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text12
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text12);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric7
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric7);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric8
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric8);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text13
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text13);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter btnGoToPID
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ButtonCFAdapter>(this.m_btnGoToPID);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter Picture5
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableCFAdapter>(this.m_Picture5);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text15
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text15);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter AnalogNumeric1
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericCFAdapter>(this.m_AnalogNumeric1);
            }
        }
      
        protected Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter Text1
        {
            get
            {
                return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextControlCFAdapter>(this.m_Text1);
            }
        }
      
        #endregion
        #region InitializeComponent
        /// <summary>
        /// Calls BeginInit on most controls, sets their look and position, adds all twenty-one to
        /// DrawingPrimitives, sets the screen properties, and then calls EndInit in the same order.
        /// Each button gets its own SymbolIntervalMapper instance; none is shared. Layout is
        /// suspended throughout and resumed with ResumeLayout(false), so no layout pass is forced
        /// at the end.
        /// </summary>
        private void InitializeComponent() 
        {
            this.components = new System.ComponentModel.Container();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolIntervalMapper1 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolIntervalMapper2 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolIntervalMapper3 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolIntervalMapper4 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            this.m_btnMax = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_btmMin = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_Rectangle1 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Text3 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_numMaxCounts = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numMinCounts = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_numCurrentVal_Hidden = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_btnSave = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_Picture1 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
            this.m_Picture2 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
            this.m_SymbolControl3 = new Peldevio.ApplicationFramework.Controls.Controls.SymbolViewboxCF();
            this.m_lblGoToPID = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text12 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_AnalogNumeric7 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_AnalogNumeric8 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text13 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_btnGoToPID = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            this.m_Picture5 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
            this.m_Text15 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_AnalogNumeric1 = new Peldevio.ApplicationFramework.Controls.Controls.AnalogNumeric();
            this.m_Text1 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btmMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numMaxCounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numMinCounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numCurrentVal_Hidden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lblGoToPID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnGoToPID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text1)).BeginInit();
            this.SuspendLayout();
            // Tub_Level_Cal
            this.BorderStyle = Peldevio.ApplicationFramework.Interfaces.ScreenBorderStyle.None;
            this.ControlBox = false;
            this.m_btnMax.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(26, 116, 21), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Horizontal);
            this.m_btnMax.BlinkDynamicsValue = false;
            this.m_btnMax.Bold = true;
            this.m_btnMax.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Horizontal);
            this.m_btnMax.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(3D, 3D, 3D, 3D);
            this.m_btnMax.EnabledDynamicsValue = true;
            this.m_btnMax.FontFamily = "Arial Unicode MS";
            this.m_btnMax.FontSizePixels = 20;
            this.m_btnMax.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
            this.m_btnMax.Height = 57;
            this.m_btnMax.IndicatorMargin = null;
            this.m_btnMax.Left = 179;
            this.m_btnMax.Name = "m_btnMax";
            this.m_btnMax.ScreenOwnerName = "Tub_Level_Cal";
            this.m_btnMax.StyleName = "Chrome";
            this.m_btnMax.SymbolIntervalMapper = symbolIntervalMapper1;
            this.m_btnMax.TextHeight = 26;
            this.m_btnMax.TextValue = 0D;
            this.m_btnMax.TextWidth = 113;
            this.m_btnMax.Top = 177;
            this.m_btnMax.Value = 0D;
            this.m_btnMax.VisibleDynamicsValue = true;
            this.m_btnMax.Width = 119;
            this.m_btmMin.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(26, 116, 21), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Horizontal);
            this.m_btmMin.BlinkDynamicsValue = false;
            this.m_btmMin.Bold = true;
            this.m_btmMin.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Horizontal);
            this.m_btmMin.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(3D, 3D, 3D, 3D);
            this.m_btmMin.EnabledDynamicsValue = true;
            this.m_btmMin.FontFamily = "Arial Unicode MS";
            this.m_btmMin.FontSizePixels = 20;
            this.m_btmMin.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
            this.m_btmMin.Height = 57;
            this.m_btmMin.IndicatorMargin = null;
            this.m_btmMin.Left = 179;
            this.m_btmMin.Name = "m_btmMin";
            this.m_btmMin.ScreenOwnerName = "Tub_Level_Cal";
            this.m_btmMin.StyleName = "Chrome";
            this.m_btmMin.SymbolIntervalMapper = symbolIntervalMapper2;
            this.m_btmMin.TextHeight = 26;
            this.m_btmMin.TextValue = 0D;
            this.m_btmMin.TextWidth = 113;
            this.m_btmMin.Top = 337;
            this.m_btmMin.Value = 0D;
            this.m_btmMin.VisibleDynamicsValue = true;
            this.m_btmMin.Width = 119;
            this.m_Rectangle1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle1.BlinkDynamicsValue = false;
            this.m_Rectangle1.EnabledDynamicsValue = true;
            this.m_Rectangle1.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(62, 101, 178), System.Drawing.Color.FromArgb(0, 0, 0), Peldevio.ApplicationFramework.Interfaces.FillDirection.Vertical);
            this.m_Rectangle1.Height = 38;
            this.m_Rectangle1.Left = 26;
            this.m_Rectangle1.Name = "m_Rectangle1";
            this.m_Rectangle1.ScreenOwnerName = "Tub_Level_Cal";
            this.m_Rectangle1.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Horizontal);
            this.m_Rectangle1.Top = 86;
            this.m_Rectangle1.VisibleDynamicsValue = true;
            this.m_Rectangle1.Width = 627;
            this.m_Text3.AutoSize = false;
            this.m_Text3.BlinkDynamicsValue = false;
            this.m_Text3.Bold = true;
            this.m_Text3.EnabledDynamicsValue = true;
            this.m_Text3.FontFamily = "Arial Unicode MS";
            this.m_Text3.FontSizePixels = 11;
            this.m_Text3.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
            this.m_Text3.Height = 44;
            this.m_Text3.Left = 32;
            this.m_Text3.MultiLine = true;
            this.m_Text3.Name = "m_Text3";
            this.m_Text3.ScreenOwnerName = "Tub_Level_Cal";
            this.m_Text3.TextHorizontalAlignment = "Center";
            this.m_Text3.TextVerticalAlignment = "Center";
            this.m_Text3.Top = 81;
            this.m_Text3.VisibleDynamicsValue = true;
            this.m_Text3.Width = 616;
            this.m_Text3.WordWrap = true;
            this.m_numMaxCounts.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle._315);
            this.m_numMaxCounts.BlinkDynamicsValue = false;
            this.m_numMaxCounts.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Horizontal);
            this.m_numMaxCounts.EnabledDynamicsValue = true;
            this.m_numMaxCounts.FontSizePixels = 20;
            this.m_numMaxCounts.Foreground = System.Drawing.Color.FromArgb(172, 165, 165);
            this.m_numMaxCounts.Height = 30;
            this.m_numMaxCounts.Left = 62;
            this.m_numMaxCounts.MaxValue = 4095D;
            this.m_numMaxCounts.Name = "m_numMaxCounts";
            this.m_numMaxCounts.ReadOnly = true;
            this.m_numMaxCounts.ScreenOwnerName = "Tub_Level_Cal";
            this.m_numMaxCounts.Top = 251;
            this.m_numMaxCounts.Transparent = true;
            this.m_numMaxCounts.VisibleDynamicsValue = true;
            this.m_numMaxCounts.Width = 68;
            this.m_numMinCounts.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle._315);
            this.m_numMinCounts.BlinkDynamicsValue = false;
            this.m_numMinCounts.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Horizontal);
            this.m_numMinCounts.EnabledDynamicsValue = true;
            this.m_numMinCounts.FontSizePixels = 20;
            this.m_numMinCounts.Foreground = System.Drawing.Color.FromArgb(172, 165, 165);
            this.m_numMinCounts.Height = 30;
            this.m_numMinCounts.Left = 62;
            this.m_numMinCounts.MaxValue = 4095D;
            this.m_numMinCounts.Name = "m_numMinCounts";
            this.m_numMinCounts.ReadOnly = true;
            this.m_numMinCounts.ScreenOwnerName = "Tub_Level_Cal";
            this.m_numMinCounts.Top = 413;
            this.m_numMinCounts.Transparent = true;
            this.m_numMinCounts.VisibleDynamicsValue = true;
            this.m_numMinCounts.Width = 68;
            this.m_numCurrentVal_Hidden.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.ForwardDiagonal);
            this.m_numCurrentVal_Hidden.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle._315);
            this.m_numCurrentVal_Hidden.BlinkDynamicsValue = false;
            this.m_numCurrentVal_Hidden.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Horizontal);
            this.m_numCurrentVal_Hidden.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_numCurrentVal_Hidden.EnabledDynamicsValue = true;
            this.m_numCurrentVal_Hidden.FontSizePixels = 20;
            this.m_numCurrentVal_Hidden.Height = 30;
            this.m_numCurrentVal_Hidden.Left = 183;
            this.m_numCurrentVal_Hidden.Name = "m_numCurrentVal_Hidden";
            this.m_numCurrentVal_Hidden.ScreenOwnerName = "Tub_Level_Cal";
            this.m_numCurrentVal_Hidden.Top = 446;
            this.m_numCurrentVal_Hidden.Visible = false;
            this.m_numCurrentVal_Hidden.VisibleDynamicsValue = true;
            this.m_numCurrentVal_Hidden.Width = 100;
            this.m_btnSave.BlinkDynamicsValue = false;
            this.m_btnSave.Bold = true;
            this.m_btnSave.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(7, 90, 9), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Horizontal);
            this.m_btnSave.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_btnSave.EnabledDynamicsValue = true;
            this.m_btnSave.FontFamily = "Arial Unicode MS";
            this.m_btnSave.FontSizePixels = 20;
            this.m_btnSave.Height = 59;
            this.m_btnSave.IndicatorMargin = null;
            this.m_btnSave.ImageHorizontalAlignment = "Left";
            this.m_btnSave.ImageMargin = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF();
            this.m_btnSave.ImageStretch = true;
            this.m_btnSave.Left = 71;
            this.m_btnSave.MultiLine = true;
            this.m_btnSave.Name = "m_btnSave";
            this.m_btnSave.ScreenOwnerName = "Tub_Level_Cal";
            this.m_btnSave.SymbolHeight = 53;
            this.m_btnSave.SymbolIntervalMapper = symbolIntervalMapper3;
            this.m_btnSave.SymbolName = "dossierdownload";
            this.m_btnSave.SymbolWidth = 53;
            this.m_btnSave.TextHeight = 26;
            this.m_btnSave.TextHorizontalAlignment = "Left";
            this.m_btnSave.TextMargin = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(60D, 6D, 2D, 2D);
            this.m_btnSave.TextValue = 0D;
            this.m_btnSave.TextWidth = 123;
            this.m_btnSave.Top = 499;
            this.m_btnSave.Transparent = true;
            this.m_btnSave.Value = 0D;
            this.m_btnSave.VisibleDynamicsValue = true;
            this.m_btnSave.Width = 191;
            this.m_btnSave.WordWrap = true;
            this.m_Picture1.BlinkDynamicsValue = false;
            this.m_Picture1.EnabledDynamicsValue = true;
            this.m_Picture1.Height = 100;
            this.m_Picture1.Left = 24;
            this.m_Picture1.Name = "m_Picture1";
            this.m_Picture1.ScreenOwnerName = "Tub_Level_Cal";
            this.m_Picture1.Stretch = true;
            this.m_Picture1.SymbolName = "hydration tank max shadow";
            this.m_Picture1.Top = 154;
            this.m_Picture1.VisibleDynamicsValue = true;
            this.m_Picture1.Width = 146;
            this.m_Picture2.BlinkDynamicsValue = false;
            this.m_Picture2.EnabledDynamicsValue = true;
            this.m_Picture2.Height = 100;
            this.m_Picture2.Left = 24;
            this.m_Picture2.Name = "m_Picture2";
            this.m_Picture2.ScreenOwnerName = "Tub_Level_Cal";
            this.m_Picture2.Stretch = true;
            this.m_Picture2.SymbolName = "hydration tank min shadow";
            this.m_Picture2.Top = 317;
            this.m_Picture2.VisibleDynamicsValue = true;
            this.m_Picture2.Width = 146;
            this.m_SymbolControl3.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(236, 233, 216), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Horizontal);
            this.m_SymbolControl3.BlinkDynamicsValue = false;
            this.m_SymbolControl3.EnabledDynamicsValue = true;
            this.m_SymbolControl3.Height = 441;
            this.m_SymbolControl3.IndicatorMargin = null;
            this.m_SymbolControl3.Left = 322;
            this.m_SymbolControl3.Name = "m_SymbolControl3";
            this.m_SymbolControl3.ScreenOwnerName = "Tub_Level_Cal";
            this.m_SymbolControl3.Top = 134;
            this.m_SymbolControl3.Value = 0D;
            this.m_SymbolControl3.VisibleDynamicsValue = true;
            this.m_SymbolControl3.Width = 233;
            this.m_lblGoToPID.AutoSize = false;
            this.m_lblGoToPID.BlinkDynamicsValue = false;
            this.m_lblGoToPID.Bold = true;
            this.m_lblGoToPID.EnabledDynamicsValue = true;
            this.m_lblGoToPID.FontFamily = "Arial Unicode MS";
            this.m_lblGoToPID.FontSizePixels = 20;
            this.m_lblGoToPID.Foreground = System.Drawing.Color.FromArgb(8, 90, 128);
            this.m_lblGoToPID.Height = 65;
            this.m_lblGoToPID.Left = 542;
            this.m_lblGoToPID.MultiLine = true;
            this.m_lblGoToPID.Name = "m_lblGoToPID";
            this.m_lblGoToPID.ScreenOwnerName = "Tub_Level_Cal";
            this.m_lblGoToPID.TextHorizontalAlignment = "Center";
            this.m_lblGoToPID.TextVerticalAlignment = "Center";
            this.m_lblGoToPID.Top = 209;
            this.m_lblGoToPID.VisibleDynamicsValue = true;
            this.m_lblGoToPID.Width = 141;
            this.m_lblGoToPID.WordWrap = true;
            this.m_Text12.AutoSize = false;
            this.m_Text12.BlinkDynamicsValue = false;
            this.m_Text12.Bold = true;
            this.m_Text12.EnabledDynamicsValue = true;
            this.m_Text12.FontFamily = "Arial Unicode MS";
            this.m_Text12.FontSizePixels = 11;
            this.m_Text12.Height = 86;
            this.m_Text12.Left = 329;
            this.m_Text12.MultiLine = true;
            this.m_Text12.Name = "m_Text12";
            this.m_Text12.ScreenOwnerName = "Tub_Level_Cal";
            this.m_Text12.TextHorizontalAlignment = "Center";
            this.m_Text12.TextVerticalAlignment = "Bottom";
            this.m_Text12.Top = 403;
            this.m_Text12.VisibleDynamicsValue = true;
            this.m_Text12.Width = 219;
            this.m_Text12.WordWrap = true;
            this.m_AnalogNumeric7.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.ForwardDiagonal);
            this.m_AnalogNumeric7.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle._315);
            this.m_AnalogNumeric7.BlinkDynamicsValue = false;
            this.m_AnalogNumeric7.Bold = true;
            this.m_AnalogNumeric7.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Horizontal);
            this.m_AnalogNumeric7.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric7.DisplayFormat = Peldevio.ApplicationFramework.Interfaces.AnalogNumericDisplayFormat.FixedPoint;
            this.m_AnalogNumeric7.EnabledDynamicsValue = true;
            this.m_AnalogNumeric7.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric7.FontSizePixels = 20;
            this.m_AnalogNumeric7.Height = 36;
            this.m_AnalogNumeric7.Left = 389;
            this.m_AnalogNumeric7.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric7.MaxValue = 99999999999D;
            this.m_AnalogNumeric7.Name = "m_AnalogNumeric7";
            this.m_AnalogNumeric7.NumberOfDecimals = 0;
            this.m_AnalogNumeric7.ScreenOwnerName = "Tub_Level_Cal";
            this.m_AnalogNumeric7.Top = 484;
            this.m_AnalogNumeric7.ValidateValueOnInput = true;
            this.m_AnalogNumeric7.VisibleDynamicsValue = true;
            this.m_AnalogNumeric7.Width = 100;
            this.m_AnalogNumeric8.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.ForwardDiagonal);
            this.m_AnalogNumeric8.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle._315);
            this.m_AnalogNumeric8.BlinkDynamicsValue = false;
            this.m_AnalogNumeric8.Bold = true;
            this.m_AnalogNumeric8.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Horizontal);
            this.m_AnalogNumeric8.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric8.EnabledDynamicsValue = true;
            this.m_AnalogNumeric8.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric8.FontSizePixels = 20;
            this.m_AnalogNumeric8.Height = 36;
            this.m_AnalogNumeric8.Left = 389;
            this.m_AnalogNumeric8.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric8.MaxValue = 255D;
            this.m_AnalogNumeric8.MinValue = 1D;
            this.m_AnalogNumeric8.Name = "m_AnalogNumeric8";
            this.m_AnalogNumeric8.ScreenOwnerName = "Tub_Level_Cal";
            this.m_AnalogNumeric8.Top = 352;
            this.m_AnalogNumeric8.ValidateValueOnInput = true;
            this.m_AnalogNumeric8.VisibleDynamicsValue = true;
            this.m_AnalogNumeric8.Width = 100;
            this.m_Text13.AutoSize = false;
            this.m_Text13.BlinkDynamicsValue = false;
            this.m_Text13.Bold = true;
            this.m_Text13.EnabledDynamicsValue = true;
            this.m_Text13.FontFamily = "Arial Unicode MS";
            this.m_Text13.FontSizePixels = 11;
            this.m_Text13.Height = 86;
            this.m_Text13.Left = 328;
            this.m_Text13.MultiLine = true;
            this.m_Text13.Name = "m_Text13";
            this.m_Text13.ScreenOwnerName = "Tub_Level_Cal";
            this.m_Text13.TextHorizontalAlignment = "Center";
            this.m_Text13.TextVerticalAlignment = "Bottom";
            this.m_Text13.Top = 271;
            this.m_Text13.VisibleDynamicsValue = true;
            this.m_Text13.Width = 220;
            this.m_Text13.WordWrap = true;
            this.m_btnGoToPID.BlinkDynamicsValue = false;
            this.m_btnGoToPID.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(112, 112, 112), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Horizontal);
            this.m_btnGoToPID.EnabledDynamicsValue = true;
            this.m_btnGoToPID.FontSizePixels = 10;
            this.m_btnGoToPID.Height = 70;
            this.m_btnGoToPID.IndicatorMargin = null;
            this.m_btnGoToPID.Left = 577;
            this.m_btnGoToPID.Name = "m_btnGoToPID";
            this.m_btnGoToPID.ScreenOwnerName = "Tub_Level_Cal";
            this.m_btnGoToPID.SymbolHeight = 62;
            this.m_btnGoToPID.SymbolIntervalMapper = symbolIntervalMapper4;
            this.m_btnGoToPID.SymbolName = "arrow1_blue1";
            this.m_btnGoToPID.SymbolWidth = 62;
            this.m_btnGoToPID.TextHeight = 12;
            this.m_btnGoToPID.TextValue = 0D;
            this.m_btnGoToPID.TextWidth = 62;
            this.m_btnGoToPID.Top = 141;
            this.m_btnGoToPID.Transparent = true;
            this.m_btnGoToPID.Value = 0D;
            this.m_btnGoToPID.VisibleDynamicsValue = true;
            this.m_btnGoToPID.Width = 70;
            this.m_Picture5.BlinkDynamicsValue = false;
            this.m_Picture5.EnabledDynamicsValue = true;
            this.m_Picture5.Height = 65;
            this.m_Picture5.Left = 580;
            this.m_Picture5.Name = "m_Picture5";
            this.m_Picture5.ScreenOwnerName = "Tub_Level_Cal";
            this.m_Picture5.Stretch = true;
            this.m_Picture5.SymbolName = "arrow2_blue2";
            this.m_Picture5.Top = 481;
            this.m_Picture5.VisibleDynamicsValue = true;
            this.m_Picture5.Width = 65;
            this.m_Text15.AutoSize = false;
            this.m_Text15.BlinkDynamicsValue = false;
            this.m_Text15.Bold = true;
            this.m_Text15.EnabledDynamicsValue = true;
            this.m_Text15.FontFamily = "Arial Unicode MS";
            this.m_Text15.FontSizePixels = 20;
            this.m_Text15.Foreground = System.Drawing.Color.FromArgb(8, 90, 128);
            this.m_Text15.Height = 48;
            this.m_Text15.Left = 552;
            this.m_Text15.Name = "m_Text15";
            this.m_Text15.ScreenOwnerName = "Tub_Level_Cal";
            this.m_Text15.TextHorizontalAlignment = "Center";
            this.m_Text15.Top = 547;
            this.m_Text15.VisibleDynamicsValue = true;
            this.m_Text15.Width = 123;
            this.m_AnalogNumeric1.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.ForwardDiagonal);
            this.m_AnalogNumeric1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF(2, 0, Peldevio.ApplicationFramework.Common.Graphics.Logic.LightAngle._315);
            this.m_AnalogNumeric1.BlinkDynamicsValue = false;
            this.m_AnalogNumeric1.Bold = true;
            this.m_AnalogNumeric1.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(127, 157, 185), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.Horizontal);
            this.m_AnalogNumeric1.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_AnalogNumeric1.EnabledDynamicsValue = true;
            this.m_AnalogNumeric1.FontFamily = "Arial Unicode MS";
            this.m_AnalogNumeric1.FontSizePixels = 20;
            this.m_AnalogNumeric1.Height = 36;
            this.m_AnalogNumeric1.Left = 389;
            this.m_AnalogNumeric1.LimitNumberOfCharacters = true;
            this.m_AnalogNumeric1.MaxValue = 255D;
            this.m_AnalogNumeric1.MinValue = 1D;
            this.m_AnalogNumeric1.Name = "m_AnalogNumeric1";
            this.m_AnalogNumeric1.ScreenOwnerName = "Tub_Level_Cal";
            this.m_AnalogNumeric1.Top = 220;
            this.m_AnalogNumeric1.ValidateValueOnInput = true;
            this.m_AnalogNumeric1.VisibleDynamicsValue = true;
            this.m_AnalogNumeric1.Width = 100;
            this.m_Text1.AutoSize = false;
            this.m_Text1.BlinkDynamicsValue = false;
            this.m_Text1.Bold = true;
            this.m_Text1.EnabledDynamicsValue = true;
            this.m_Text1.FontFamily = "Arial Unicode MS";
            this.m_Text1.FontSizePixels = 11;
            this.m_Text1.Height = 86;
            this.m_Text1.Left = 329;
            this.m_Text1.MultiLine = true;
            this.m_Text1.Name = "m_Text1";
            this.m_Text1.ScreenOwnerName = "Tub_Level_Cal";
            this.m_Text1.TextHorizontalAlignment = "Center";
            this.m_Text1.TextVerticalAlignment = "Bottom";
            this.m_Text1.Top = 139;
            this.m_Text1.VisibleDynamicsValue = true;
            this.m_Text1.Width = 220;
            this.m_Text1.WordWrap = true;
            this.DrawingPrimitives.Add(this.m_btnMax);
            this.DrawingPrimitives.Add(this.m_btmMin);
            this.DrawingPrimitives.Add(this.m_Rectangle1);
            this.DrawingPrimitives.Add(this.m_Text3);
            this.DrawingPrimitives.Add(this.m_numMaxCounts);
            this.DrawingPrimitives.Add(this.m_numMinCounts);
            this.DrawingPrimitives.Add(this.m_numCurrentVal_Hidden);
            this.DrawingPrimitives.Add(this.m_btnSave);
            this.DrawingPrimitives.Add(this.m_Picture1);
            this.DrawingPrimitives.Add(this.m_Picture2);
            this.DrawingPrimitives.Add(this.m_SymbolControl3);
            this.DrawingPrimitives.Add(this.m_lblGoToPID);
            this.DrawingPrimitives.Add(this.m_Text12);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric7);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric8);
            this.DrawingPrimitives.Add(this.m_Text13);
            this.DrawingPrimitives.Add(this.m_btnGoToPID);
            this.DrawingPrimitives.Add(this.m_Picture5);
            this.DrawingPrimitives.Add(this.m_Text15);
            this.DrawingPrimitives.Add(this.m_AnalogNumeric1);
            this.DrawingPrimitives.Add(this.m_Text1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.InstanceName = null;
            this.Location = new System.Drawing.Point(0, 0);
            this.ModalScreen = true;
            this.Name = "Tub_Level_Cal";
            this.PopupScreen = false;
            this.ScreenID = null;
            this.ScreenTitle = "Tub Level Calibration";
            this.StyleName = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.m_btnMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btmMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numMaxCounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numMinCounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_numCurrentVal_Hidden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lblGoToPID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnGoToPID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AnalogNumeric1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #region CreateInstanceData
        /// <summary>
        /// Builds the alias instance set for this screen. The list is sized for one entry, and only
        /// the Default instance is added before it is turned into the array.
        /// </summary>
        protected override Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstancesCF CreateInstanceData() 
        {
            List<AliasInstanceCF> instanceInfo = new List<AliasInstanceCF>(1);
      
            instanceInfo.Add(this.CreateInstanceData_Default());
            return new AliasInstancesCF() { Instances = instanceInfo.ToArray() };
        }
      
        /// <summary>
        /// The Default instance carries an empty AliasValueCF array, so this screen defines no
        /// alias values.
        /// </summary>
        private AliasInstanceCF CreateInstanceData_Default() 
        {
            return new AliasInstanceCF() { Name = "Default", Values = new AliasValueCF[] {} };
        }
        #endregion
        #region BindAliases
        protected override void BindAliases() 
        {
        }
        #endregion
        #region Dispose(bool disposing)
        /// <summary>
        /// Disposes the base screen first, then the component container created in
        /// InitializeComponent; components is assumed to be non-null, which holds once the
        /// constructor has run.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Call the Base Class Dispose
            base.Dispose(disposing);
 
            // Must call Dispose for components.
            this.components.Dispose();
        }
        #endregion
        #region Action Handlers
        /// <summary>
        /// Mouse-up on the "PID Control" label opens the Tub_PID screen, the same target as the
        /// arrow button below.
        /// </summary>
        private void m_lblGoToPID_Action_MouseUp(object sender, EventArgs e)
        {
            global::Peldevio.ApplicationFramework.Generated.Globals.Tub_PID.Show();
        }
      
        /// <summary>
        /// Click on the blue arrow button opens Tub_PID, duplicating the label's action so either
        /// control can be used.
        /// </summary>
        private void m_btnGoToPID_Action_Click(object sender, EventArgs e)
        {
            global::Peldevio.ApplicationFramework.Generated.Globals.Tub_PID.Show();
        }
      
        /// <summary>
        /// Mouse-up on the lower arrow picture opens Hardware_Setup, the same target as the "Back"
        /// text.
        /// </summary>
        private void m_Picture5_Action_MouseUp(object sender, EventArgs e)
        {
            global::Peldevio.ApplicationFramework.Generated.Globals.Hardware_Setup.Show();
        }
      
        /// <summary>
        /// Mouse-up on the "Back" text opens Hardware_Setup, matching the picture above it.
        /// </summary>
        private void m_Text15_Action_MouseUp(object sender, EventArgs e)
        {
            global::Peldevio.ApplicationFramework.Generated.Globals.Hardware_Setup.Show();
        }
        #endregion
        #region ApplyLanguageInternal
        /// <summary>
        /// Each GetText call looks up a key of the form Tub_Level_Cal.&lt;control&gt;.Text and
        /// falls back to the given default text. Multi-line defaults use "\r\n" or "\n" to break
        /// the label over two lines. ApplyResourcesOnForm runs after all texts are set. This is
        /// called once from the constructor and again on each ApplyLanguage.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            // The resource manager is keyed by this screen's type, so the lookups are scoped to
            // Tub_Level_Cal.
            Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager resources = new Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager(typeof(Tub_Level_Cal));
            this.m_Text3.Text = resources.GetText("Tub_Level_Cal.Text3.Text", "Tank Level Calibration");
            this.m_Text1.Text = resources.GetText("Tub_Level_Cal.Text1.Text", "Level\r\naverage counts");
            this.m_btnMax.Text = resources.GetText("Tub_Level_Cal.btnMax.Text", "MAX");
            this.m_btmMin.Text = resources.GetText("Tub_Level_Cal.btmMin.Text", "MIN");
            this.m_btnSave.Text = resources.GetText("Tub_Level_Cal.btnSave.Text", "Save");
            this.m_lblGoToPID.Text = resources.GetText("Tub_Level_Cal.lblGoToPID.Text", "PID\nControl");
            this.m_Text12.Text = resources.GetText("Tub_Level_Cal.Text12.Text", "Paddle\npulses / rev");
            this.m_Text13.Text = resources.GetText("Tub_Level_Cal.Text13.Text", "Paddle\naverage counts");
            this.m_Text15.Text = resources.GetText("Tub_Level_Cal.Text15.Text", "Back");
            this.ApplyResourcesOnForm();
        }
        #endregion
        #region ApplyLanguage
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            // This screen's own texts are refreshed before the base class applies its language
            // handling.
            this.ApplyLanguageInternal();
            base.ApplyLanguage();
        }
        #endregion
        #region ConnectDataBindings
        /// <summary>
        /// Runs the base bindings first, then adds ten bindings. Each one is added both to the
        /// control's DataBindings and to the inherited m_DynamicBindings list. Value bindings use
        /// DataSourceUpdateMode.OnPropertyChanged with VariantValueConverterCF, so edits in the
        /// numeric fields go back to their tags. Font-size bindings use DataSourceUpdateMode.Never
        /// with RawConverterCF, so they only flow from tag to control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
            // call the base class version
            base.ConnectDataBindings();
			

            DynamicBinding dynamicBet9c38dc85ce0494e8ec71c16875d7521;
            // Paddle average counts: entries in AnalogNumeric8 that pass its 1 to 255 check are
            // written to Tags.TubLevel_PaddleAvgCnts when the value property changes.
            dynamicBet9c38dc85ce0494e8ec71c16875d7521 = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.TubLevel_PaddleAvgCnts"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_AnalogNumeric8.DataBindings.Add(dynamicBet9c38dc85ce0494e8ec71c16875d7521);
            this.m_DynamicBindings.Add(dynamicBet9c38dc85ce0494e8ec71c16875d7521);
            DynamicBinding dynamicBet70a02216bb0c424387e4c8c819e0c03;
            dynamicBet70a02216bb0c424387e4c8c819e0c03 = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.TubLevel_PaddleKfactor"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_AnalogNumeric7.DataBindings.Add(dynamicBet70a02216bb0c424387e4c8c819e0c03);
            this.m_DynamicBindings.Add(dynamicBet70a02216bb0c424387e4c8c819e0c03);
            DynamicBinding dynamicBet500747b742c42e0a00b9edf86b40a16;
            // Tags.TubLevelCalFontSize feeds FontSizePixels of Text13, Text1 and Text12. Once the
            // tag has a value, it takes the place of their designer size of 11 pixels.
            dynamicBet500747b742c42e0a00b9edf86b40a16 = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.TubLevelCalFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_Text13.DataBindings.Add(dynamicBet500747b742c42e0a00b9edf86b40a16);
            this.m_DynamicBindings.Add(dynamicBet500747b742c42e0a00b9edf86b40a16);
            DynamicBinding dynamicBeta3072374a6eb4b37880e71dc4b85ad0a;
            dynamicBeta3072374a6eb4b37880e71dc4b85ad0a = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.TubLevelCalFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_Text1.DataBindings.Add(dynamicBeta3072374a6eb4b37880e71dc4b85ad0a);
            this.m_DynamicBindings.Add(dynamicBeta3072374a6eb4b37880e71dc4b85ad0a);
            DynamicBinding dynamicBet32e0896c696415fba30a21276111ea5;
            dynamicBet32e0896c696415fba30a21276111ea5 = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.TubLevel_AvgCnts"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_AnalogNumeric1.DataBindings.Add(dynamicBet32e0896c696415fba30a21276111ea5);
            this.m_DynamicBindings.Add(dynamicBet32e0896c696415fba30a21276111ea5);
            DynamicBinding dynamicBetec75c3f977bd4055b9a14fff010d772b;
            // numMaxCounts is ReadOnly, so although this binding is two-way, its value in practice
            // comes from the tag; btnMax_Click sets that tag.
            dynamicBetec75c3f977bd4055b9a14fff010d772b = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.TubLevel_MaxCounts"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_numMaxCounts.DataBindings.Add(dynamicBetec75c3f977bd4055b9a14fff010d772b);
            this.m_DynamicBindings.Add(dynamicBetec75c3f977bd4055b9a14fff010d772b);
            DynamicBinding dynamicBete4043c7c850149dc9f7ce785b8c97c93;
            // The title label Text3 takes its font size from a separate tag,
            // Tags.TubLevelTitleFontSize, not from the calibration font-size tag.
            dynamicBete4043c7c850149dc9f7ce785b8c97c93 = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.TubLevelTitleFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_Text3.DataBindings.Add(dynamicBete4043c7c850149dc9f7ce785b8c97c93);
            this.m_DynamicBindings.Add(dynamicBete4043c7c850149dc9f7ce785b8c97c93);
            DynamicBinding dynamicBet6985719477674cfa8e8b53ecd25aaa97;
            dynamicBet6985719477674cfa8e8b53ecd25aaa97 = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.TubLevel_MinCounts"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_numMinCounts.DataBindings.Add(dynamicBet6985719477674cfa8e8b53ecd25aaa97);
            this.m_DynamicBindings.Add(dynamicBet6985719477674cfa8e8b53ecd25aaa97);
            DynamicBinding dynamicBete837909f75214b739ab8ae4b03cf4e88;
            dynamicBete837909f75214b739ab8ae4b03cf4e88 = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.TubLevelCalFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_Text12.DataBindings.Add(dynamicBete837909f75214b739ab8ae4b03cf4e88);
            this.m_DynamicBindings.Add(dynamicBete837909f75214b739ab8ae4b03cf4e88);
            DynamicBinding dynamicBet9a4387d60d904dc1929806d7d119155d;
            // Keeps the hidden numeric field in step with Tags.TubLevel_CurrentCounts_Hidden, the
            // tag the MIN and MAX handlers copy from.
            dynamicBet9a4387d60d904dc1929806d7d119155d = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.TubLevel_CurrentCounts_Hidden"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, VariantValueConverterCF.Default);
            this.m_numCurrentVal_Hidden.DataBindings.Add(dynamicBet9a4387d60d904dc1929806d7d119155d);
            this.m_DynamicBindings.Add(dynamicBet9a4387d60d904dc1929806d7d119155d);
        }
        #endregion
        
        #region Event Handler Support Methods
        /// <summary>
        /// Raised through Adapter.Opened; stores the value 6 in Global_CurrentScreen each time this
        /// screen opens.
        /// </summary>
        private void Tub_Level_Cal_Opened(object sender, EventArgs e)
        {
            Globals.Tags.Global_CurrentScreen.Value = (VariantValue)6;
        }
      
        private void btmMin_Click(object sender, EventArgs e)
        {
            // Copies the current-counts tag value straight into TubLevel_MinCounts at click time.
            // For example, if the tag holds 1200, MinCounts becomes 1200, and numMinCounts shows
            // it through its binding. Nothing checks it against MaxCounts.
            Globals.Tags.TubLevel_MinCounts.Value = Globals.Tags.TubLevel_CurrentCounts_Hidden.Value;
        }
      
        private void btnMax_Click(object sender, EventArgs e)
        {
            // Same copy as the MIN handler, but into TubLevel_MaxCounts, which numMaxCounts then
            // displays.
            Globals.Tags.TubLevel_MaxCounts.Value = Globals.Tags.TubLevel_CurrentCounts_Hidden.Value;
        }
      
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Writes 13, cast to Int16 and wrapped in VariantValue, to ButtonPressed through
            // SetAnalog, not by setting Value as the MIN and MAX handlers do.
            Globals.Tags.ButtonPressed.SetAnalog((VariantValue)((System.Int16)(13)));
        }
      
        private void btnGoToPID_Click(object sender, EventArgs e)
        {
      
        }
      
        private void lblGoToPID_MouseUp(object sender, MouseEventArgs e)
        {
            
        }
        #endregion
        
        #endregion
    }
  
}
