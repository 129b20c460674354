/*
 * Builds a borderless 800 by 600 modal setup screen on the Background base class. The screen has a
 * unit-type combo box and a set of pictures and labels that act as buttons, each opening another
 * screen held in Globals. The constructor lays out the controls, hooks the click handlers and
 * fills in localized text, in that order. ConnectDataBindings ties the combo box value and the
 * visibility of six other controls to the single tag Tags.HardwareSetupUnitType. That tag is the
 * shared state between what the user picks and what the screen shows. Opening the screen also
 * records it in Global_CurrentScreen.
 */
using Peldevio.ApplicationFramework.Common.Alias;
using Peldevio.ApplicationFramework.Common.Alias.Entities;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Controls.Script;
using MultiLanguageResourceManager = Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.OpcClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Generated
{
  /// <summary>
  /// Hidden from editor completion lists by the attribute. Beyond its own controls, the class
  /// reaches into Globals for screens and tags, and uses AdapterService and m_DynamicBindings from
  /// the base class.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class Hardware_Setup : Background
  {
    //--- Control declarations
    private Peldevio.ApplicationFramework.Controls.Controls.ComboBox m_ComboBox1;
    private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture3;
    private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_picLiqAdds;
    private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture8;
    private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text1;
    private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text2;
    private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text5;
    private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text7;
    private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture1;
    private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text15;
    private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text3;
    private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_picTubLevel;
    private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_picNetwork;
    private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text6;
    /// <summary>
    /// Created in InitializeComponent and disposed after the base in Dispose; no shown code adds
    /// anything to it.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private const int DRY = 2;
    private const int LIQ = 1;
    #region ctor
    //==========================================================================
    public Hardware_Setup()
    //==========================================================================
    {
      // Must run first: every m_ field is null until InitializeComponent assigns it. The handler
      // registrations below and ApplyLanguageInternal, which writes control texts, would throw a
      // NullReferenceException if moved above this call.
      InitializeComponent();

      //-----------------------------------------------------------------
      // Register event handlers
      //-----------------------------------------------------------------
      this.picLiqAdds.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picLiqAdds_MouseUp);
      // Opening the screen runs Hardware_Setup_Opened, which writes 6 into
      // Globals.Tags.Global_CurrentScreen.
      this.Adapter.Opened += new System.EventHandler(this.Hardware_Setup_Opened);
      // Unlike picLiqAdds, which is wired through its adapter property with a MouseEventHandler,
      // these controls get plain EventHandler delegates attached directly to the m_ fields.
      // Several of them share the same target screen.
      this.m_Picture3.MouseUp += new System.EventHandler(this.m_Picture3_Action_MouseUp);
      this.m_Picture8.MouseUp += new System.EventHandler(this.m_Picture8_Action_MouseUp);
      this.m_Text1.MouseUp += new System.EventHandler(this.m_Text1_Action_MouseUp);
      this.m_Picture1.MouseUp += new System.EventHandler(this.m_Picture1_Action_MouseUp);
      this.m_Text15.MouseUp += new System.EventHandler(this.m_Text15_Action_MouseUp);
      this.m_Text3.MouseUp += new System.EventHandler(this.m_Text3_Action_MouseUp);
      this.m_picTubLevel.MouseUp += new System.EventHandler(this.m_picTubLevel_Action_MouseUp);
      this.m_picNetwork.MouseUp += new System.EventHandler(this.m_picNetwork_Action_MouseUp);
      this.m_Text6.MouseUp += new System.EventHandler(this.m_Text6_Action_MouseUp);

      // Text, Tooltip, ListItems, etc
      this.ApplyLanguageInternal();
    }
    #endregion
   
    /// <summary>
    /// Each of these properties calls AdapterService.CreateAdapter on every get, wrapping the raw
    /// m_ control in the adapter type for its kind. Pictures get RenderableCFAdapter, labels get
    /// TextControlCFAdapter and the combo box gets ComboBoxCFAdapter.
    /// </summary>
    protected RenderableCFAdapter Picture3  => this.AdapterService.CreateAdapter<RenderableCFAdapter>(m_Picture3);
    protected RenderableCFAdapter picLiqAdds  => this.AdapterService.CreateAdapter<RenderableCFAdapter>(m_picLiqAdds);
    protected RenderableCFAdapter Picture8  => this.AdapterService.CreateAdapter<RenderableCFAdapter>(m_Picture8);
    protected TextControlCFAdapter Text1  => this.AdapterService.CreateAdapter<TextControlCFAdapter>(m_Text1);
    protected TextControlCFAdapter Text2  => this.AdapterService.CreateAdapter<TextControlCFAdapter>(m_Text2);
    protected TextControlCFAdapter Text5  => this.AdapterService.CreateAdapter<TextControlCFAdapter>(m_Text5);
    protected TextControlCFAdapter Text7  => this.AdapterService.CreateAdapter<TextControlCFAdapter>(m_Text7);
    protected RenderableCFAdapter Picture1  => this.AdapterService.CreateAdapter<RenderableCFAdapter>(m_Picture1);
    protected TextControlCFAdapter Text15  => this.AdapterService.CreateAdapter<TextControlCFAdapter>(m_Text15);
    protected ComboBoxCFAdapter ComboBox1  => this.AdapterService.CreateAdapter<ComboBoxCFAdapter>(m_ComboBox1);
    protected TextControlCFAdapter Text3  => this.AdapterService.CreateAdapter<TextControlCFAdapter>(m_Text3);
    protected RenderableCFAdapter picTubLevel  => this.AdapterService.CreateAdapter<RenderableCFAdapter>(m_picTubLevel);
    protected RenderableCFAdapter picNetwork  => this.AdapterService.CreateAdapter<RenderableCFAdapter>(m_picNetwork);
    protected TextControlCFAdapter Text6  => this.AdapterService.CreateAdapter<TextControlCFAdapter>(m_Text6);


    /// <summary>
    /// Every control is bracketed by BeginInit/EndInit and the form by
    /// SuspendLayout/ResumeLayout(false), so properties are set before initialization completes.
    /// The combo box maps tag values to text through a StringIntervalMapper whose intervals are
    /// single points; for example, Start = End = 6 shows the CT-6 text. The fourth item, Not
    /// selected, has no bounds set. The combo box is the only child added to Controls; the pictures
    /// and labels go into DrawingPrimitives instead.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper m_ComboBox1_IntervalMapper = new Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper();
      Peldevio.ApplicationFramework.Common.Dynamics.StringInterval m_ComboBox1_ListItem1 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
      Peldevio.ApplicationFramework.Common.Dynamics.StringInterval m_ComboBox1_ListItem2 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
      Peldevio.ApplicationFramework.Common.Dynamics.StringInterval m_ComboBox1_ListItem3 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
      Peldevio.ApplicationFramework.Common.Dynamics.StringInterval m_ComboBox1_ListItem4 = new Peldevio.ApplicationFramework.Common.Dynamics.StringInterval();
      this.m_ComboBox1 = new Peldevio.ApplicationFramework.Controls.Controls.ComboBox();
      this.m_Picture3 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
      this.m_picLiqAdds = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
      this.m_Picture8 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
      this.m_Text1 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text2 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text5 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text7 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Picture1 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
      this.m_Text15 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_Text3 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      this.m_picTubLevel = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
      this.m_picNetwork = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
      this.m_Text6 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
      ((System.ComponentModel.ISupportInitialize)(this.m_ComboBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Picture3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_picLiqAdds)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Picture8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Picture1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text15)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_picTubLevel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_picNetwork)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text6)).BeginInit();
      this.SuspendLayout();
      // 
      // Background properties
      //
      BorderStyle =  Peldevio.ApplicationFramework.Interfaces.ScreenBorderStyle.None;
      this.ControlBox = false;
      // 
      // m_ComboBox1 properties
      //
      this.m_ComboBox1.EnabledDynamicsValue = true;
      this.m_ComboBox1.FontFamily = "Arial Unicode MS";
      this.m_ComboBox1.FontSizePixels = 18;
      this.m_ComboBox1.ForeColor = System.Drawing.Color.Black;
      Peldevio.ApplicationFramework.Common.Dynamics.StringIntervalMapper m_ComboBox1_IntervalMapper_MasterIntervalMapper = m_ComboBox1_IntervalMapper;
      m_ComboBox1_IntervalMapper_MasterIntervalMapper.DefaultValue = null;
      Peldevio.ApplicationFramework.Common.Dynamics.StringInterval m_ComboBox1_ListItem1_IntervalMapper = m_ComboBox1_ListItem1;
      m_ComboBox1_ListItem1_IntervalMapper.End = 5D;
      m_ComboBox1_ListItem1_IntervalMapper.Start = 5D;
      m_ComboBox1_ListItem1_IntervalMapper.Value = "CT-5 / CC-5 Hydration and Chemical Additive System";
      Peldevio.ApplicationFramework.Common.Dynamics.StringInterval m_ComboBox1_ListItem2_IntervalMapper = m_ComboBox1_ListItem2;
      m_ComboBox1_ListItem2_IntervalMapper.End = 6D;
      m_ComboBox1_ListItem2_IntervalMapper.Start = 6D;
      m_ComboBox1_ListItem2_IntervalMapper.Value = "CT-6 / CC-6 Chemical Additive System";
      Peldevio.ApplicationFramework.Common.Dynamics.StringInterval m_ComboBox1_ListItem3_IntervalMapper = m_ComboBox1_ListItem3;
      m_ComboBox1_ListItem3_IntervalMapper.End = 10D;
      m_ComboBox1_ListItem3_IntervalMapper.Start = 10D;
      m_ComboBox1_ListItem3_IntervalMapper.Value = "CT-10 / CC-10 Chemical Additive System";
      Peldevio.ApplicationFramework.Common.Dynamics.StringInterval m_ComboBox1_ListItem4_IntervalMapper = m_ComboBox1_ListItem4;
      m_ComboBox1_ListItem4_IntervalMapper.Value = "Not selected";
      m_ComboBox1_IntervalMapper.Intervals.Add(m_ComboBox1_ListItem1);
      m_ComboBox1_IntervalMapper.Intervals.Add(m_ComboBox1_ListItem2);
      m_ComboBox1_IntervalMapper.Intervals.Add(m_ComboBox1_ListItem3);
      m_ComboBox1_IntervalMapper.Intervals.Add(m_ComboBox1_ListItem4);
      this.m_ComboBox1.IntervalMapper = m_ComboBox1_IntervalMapper;
      this.m_ComboBox1.Location = new System.Drawing.Point(33, 104);
      this.m_ComboBox1.Name = "m_ComboBox1";
      this.m_ComboBox1.Size = new System.Drawing.Size(472, 21);
      this.m_ComboBox1.TabIndex = System.Int32.MaxValue;
      this.m_ComboBox1.VisibleDynamicsValue = true;
      this.Controls.Add(this.m_ComboBox1);
      // 
      // m_Picture3 properties
      //
      this.m_Picture3.BlinkDynamicsValue = false;
      this.m_Picture3.EnabledDynamicsValue = true;
      this.m_Picture3.Height = 157;
      this.m_Picture3.Left = 519;
      this.m_Picture3.Name = "m_Picture3";
      this.m_Picture3.ScreenOwnerName = "Hardware_Setup";
      this.m_Picture3.Stretch = true;
      this.m_Picture3.SymbolName = "discharge";
      this.m_Picture3.Top = 147;
      this.m_Picture3.VisibleDynamicsValue = true;
      this.m_Picture3.Width = 124;
      // 
      // m_picLiqAdds properties
      //
      this.m_picLiqAdds.BlinkDynamicsValue = false;
      this.m_picLiqAdds.EnabledDynamicsValue = true;
      this.m_picLiqAdds.Height = 132;
      this.m_picLiqAdds.Left = 124;
      this.m_picLiqAdds.Name = "m_picLiqAdds";
      this.m_picLiqAdds.ScreenOwnerName = "Hardware_Setup";
      this.m_picLiqAdds.Stretch = true;
      this.m_picLiqAdds.SymbolName = "liquid_adds";
      this.m_picLiqAdds.Top = 172;
      this.m_picLiqAdds.Transparent = true;
      this.m_picLiqAdds.VisibleDynamicsValue = true;
      this.m_picLiqAdds.Width = 262;
      // 
      // m_Picture8 properties
      //
      this.m_Picture8.BlinkDynamicsValue = false;
      this.m_Picture8.EnabledDynamicsValue = true;
      this.m_Picture8.Height = 157;
      this.m_Picture8.Left = 56;
      this.m_Picture8.Name = "m_Picture8";
      this.m_Picture8.ScreenOwnerName = "Hardware_Setup";
      this.m_Picture8.Stretch = true;
      this.m_Picture8.SymbolName = "suction";
      this.m_Picture8.Top = 399;
      this.m_Picture8.Transparent = true;
      this.m_Picture8.VisibleDynamicsValue = true;
      this.m_Picture8.Width = 124;
      // 
      // m_Text1 properties
      //
      this.m_Text1.AutoSize = false;
      this.m_Text1.BlinkDynamicsValue = false;
      this.m_Text1.Bold = true;
      this.m_Text1.EnabledDynamicsValue = true;
      this.m_Text1.FontFamily = "Arial Unicode MS";
      this.m_Text1.FontSizePixels = 22;
      this.m_Text1.Foreground = System.Drawing.Color.FromArgb(58, 26, 98);
      this.m_Text1.Height = 69;
      this.m_Text1.Left = 312;
      this.m_Text1.MultiLine = true;
      this.m_Text1.Name = "m_Text1";
      this.m_Text1.ScreenOwnerName = "Hardware_Setup";
      this.m_Text1.TextHorizontalAlignment = @"Center";
      this.m_Text1.Top = 274;
      this.m_Text1.VisibleDynamicsValue = true;
      this.m_Text1.Width = 180;
      this.m_Text1.WordWrap = true;
      // 
      // m_Text2 properties
      //
      this.m_Text2.AutoSize = false;
      this.m_Text2.BlinkDynamicsValue = false;
      this.m_Text2.Bold = true;
      this.m_Text2.EnabledDynamicsValue = true;
      this.m_Text2.FontFamily = "Arial Unicode MS";
      this.m_Text2.FontSizePixels = 22;
      this.m_Text2.Foreground = System.Drawing.Color.FromArgb(111, 15, 4);
      this.m_Text2.Height = 36;
      this.m_Text2.Left = 494;
      this.m_Text2.MultiLine = true;
      this.m_Text2.Name = "m_Text2";
      this.m_Text2.ScreenOwnerName = "Hardware_Setup";
      this.m_Text2.TextHorizontalAlignment = @"Center";
      this.m_Text2.Top = 103;
      this.m_Text2.VisibleDynamicsValue = true;
      this.m_Text2.Width = 202;
      this.m_Text2.WordWrap = true;
      // 
      // m_Text5 properties
      //
      this.m_Text5.AutoSize = false;
      this.m_Text5.BlinkDynamicsValue = false;
      this.m_Text5.Bold = true;
      this.m_Text5.EnabledDynamicsValue = true;
      this.m_Text5.FontFamily = "Arial Unicode MS";
      this.m_Text5.FontSizePixels = 22;
      this.m_Text5.Foreground = System.Drawing.Color.FromArgb(23, 91, 2);
      this.m_Text5.Height = 79;
      this.m_Text5.Left = 12;
      this.m_Text5.MultiLine = true;
      this.m_Text5.Name = "m_Text5";
      this.m_Text5.ScreenOwnerName = "Hardware_Setup";
      this.m_Text5.TextHorizontalAlignment = @"Center";
      this.m_Text5.Top = 163;
      this.m_Text5.VisibleDynamicsValue = true;
      this.m_Text5.Width = 190;
      this.m_Text5.WordWrap = true;
      // 
      // m_Text7 properties
      //
      this.m_Text7.AutoSize = false;
      this.m_Text7.BlinkDynamicsValue = false;
      this.m_Text7.Bold = true;
      this.m_Text7.EnabledDynamicsValue = true;
      this.m_Text7.FontFamily = "Arial Unicode MS";
      this.m_Text7.FontSizePixels = 22;
      this.m_Text7.Foreground = System.Drawing.Color.FromArgb(17, 105, 91);
      this.m_Text7.Height = 36;
      this.m_Text7.Left = 12;
      this.m_Text7.MultiLine = true;
      this.m_Text7.Name = "m_Text7";
      this.m_Text7.ScreenOwnerName = "Hardware_Setup";
      this.m_Text7.TextHorizontalAlignment = @"Right";
      this.m_Text7.Top = 353;
      this.m_Text7.VisibleDynamicsValue = true;
      this.m_Text7.Width = 168;
      this.m_Text7.WordWrap = true;
      // 
      // m_Picture1 properties
      //
      this.m_Picture1.BlinkDynamicsValue = false;
      this.m_Picture1.EnabledDynamicsValue = true;
      this.m_Picture1.Height = 65;
      this.m_Picture1.Left = 578;
      this.m_Picture1.Name = "m_Picture1";
      this.m_Picture1.ScreenOwnerName = "Hardware_Setup";
      this.m_Picture1.Stretch = true;
      this.m_Picture1.SymbolName = "arrow2_blue2";
      this.m_Picture1.Top = 476;
      this.m_Picture1.VisibleDynamicsValue = true;
      this.m_Picture1.Width = 65;
      // 
      // m_Text15 properties
      //
      this.m_Text15.AutoSize = false;
      this.m_Text15.BlinkDynamicsValue = false;
      this.m_Text15.Bold = true;
      this.m_Text15.EnabledDynamicsValue = true;
      this.m_Text15.FontFamily = "Arial Unicode MS";
      this.m_Text15.FontSizePixels = 20;
      this.m_Text15.Foreground = System.Drawing.Color.FromArgb(8, 90, 128);
      this.m_Text15.Height = 36;
      this.m_Text15.Left = 544;
      this.m_Text15.MultiLine = true;
      this.m_Text15.Name = "m_Text15";
      this.m_Text15.ScreenOwnerName = "Hardware_Setup";
      this.m_Text15.TextHorizontalAlignment = @"Center";
      this.m_Text15.Top = 540;
      this.m_Text15.VisibleDynamicsValue = true;
      this.m_Text15.Width = 136;
      this.m_Text15.WordWrap = true;
      // 
      // m_Text3 properties
      //
      this.m_Text3.AutoSize = false;
      this.m_Text3.BlinkDynamicsValue = false;
      this.m_Text3.Bold = true;
      this.m_Text3.EnabledDynamicsValue = true;
      this.m_Text3.FontFamily = "Arial Unicode MS";
      this.m_Text3.FontSizePixels = 22;
      this.m_Text3.Height = 36;
      this.m_Text3.Left = 33;
      this.m_Text3.Name = "m_Text3";
      this.m_Text3.ScreenOwnerName = "Hardware_Setup";
      this.m_Text3.Top = 66;
      this.m_Text3.VisibleDynamicsValue = true;
      this.m_Text3.Width = 353;
      // 
      // m_picTubLevel properties
      //
      this.m_picTubLevel.BlinkDynamicsValue = false;
      this.m_picTubLevel.EnabledDynamicsValue = true;
      this.m_picTubLevel.Height = 246;
      this.m_picTubLevel.Left = 246;
      this.m_picTubLevel.Name = "m_picTubLevel";
      this.m_picTubLevel.ScreenOwnerName = "Hardware_Setup";
      this.m_picTubLevel.Stretch = true;
      this.m_picTubLevel.SymbolName = "blue hydration tank";
      this.m_picTubLevel.Top = 312;
      this.m_picTubLevel.Transparent = true;
      this.m_picTubLevel.VisibleDynamicsValue = true;
      this.m_picTubLevel.Width = 236;
      // 
      // m_picNetwork properties
      //
      this.m_picNetwork.BlinkDynamicsValue = false;
      this.m_picNetwork.EnabledDynamicsValue = true;
      this.m_picNetwork.Height = 92;
      this.m_picNetwork.Left = 503;
      this.m_picNetwork.Name = "m_picNetwork";
      this.m_picNetwork.ScreenOwnerName = "Hardware_Setup";
      this.m_picNetwork.Stretch = true;
      this.m_picNetwork.SymbolName = "networks";
      this.m_picNetwork.Top = 367;
      this.m_picNetwork.VisibleDynamicsValue = true;
      this.m_picNetwork.Width = 130;
      // 
      // m_Text6 properties
      //
      this.m_Text6.AutoSize = false;
      this.m_Text6.BlinkDynamicsValue = false;
      this.m_Text6.Bold = true;
      this.m_Text6.EnabledDynamicsValue = true;
      this.m_Text6.FontFamily = "Arial Unicode MS";
      this.m_Text6.FontSizePixels = 22;
      this.m_Text6.Foreground = System.Drawing.Color.FromArgb(23, 91, 2);
      this.m_Text6.Height = 36;
      this.m_Text6.Left = 503;
      this.m_Text6.MultiLine = true;
      this.m_Text6.Name = "m_Text6";
      this.m_Text6.ScreenOwnerName = "Hardware_Setup";
      this.m_Text6.TextHorizontalAlignment = @"Center";
      this.m_Text6.Top = 323;
      this.m_Text6.VisibleDynamicsValue = true;
      this.m_Text6.Width = 111;
      this.m_Text6.WordWrap = true;
      this.DrawingPrimitives.Add(this.m_Picture3);
      this.DrawingPrimitives.Add(this.m_picLiqAdds);
      this.DrawingPrimitives.Add(this.m_Picture8);
      this.DrawingPrimitives.Add(this.m_Text1);
      this.DrawingPrimitives.Add(this.m_Text2);
      this.DrawingPrimitives.Add(this.m_Text5);
      this.DrawingPrimitives.Add(this.m_Text7);
      this.DrawingPrimitives.Add(this.m_Picture1);
      this.DrawingPrimitives.Add(this.m_Text15);
      this.DrawingPrimitives.Add(this.m_Text3);
      this.DrawingPrimitives.Add(this.m_picTubLevel);
      this.DrawingPrimitives.Add(this.m_picNetwork);
      this.DrawingPrimitives.Add(this.m_Text6);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.ClientSize = new System.Drawing.Size(800, 600);
      this.InstanceName = null;
      this.Location = new System.Drawing.Point(0, 0);
      this.ModalScreen = true;
      this.Name = "Hardware_Setup";
      this.PopupScreen = false;
      this.ScreenID = null;
      this.ScreenTitle = "HARDWARE_SETUP";
      this.StyleName = "";
      this.WindowState = System.Windows.Forms.FormWindowState.Normal;
      ((System.ComponentModel.ISupportInitialize)(this.m_ComboBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Picture3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_picLiqAdds)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Picture8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Picture1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text15)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_picTubLevel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_picNetwork)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_Text6)).EndInit();
      this.ResumeLayout(false);
    }

    //==========================================================================
    protected override AliasInstancesCF CreateInstanceData()
    //==========================================================================
    {

      // Sized for one entry: the result holds exactly one instance, named Default.
      List<AliasInstanceCF> instances = new List<AliasInstanceCF>(1);
      instances.Add(this.CreateInstanceData_Default());
      return new AliasInstancesCF() { Instances = instances.ToArray() };
    }

    //==========================================================================
    private AliasInstanceCF CreateInstanceData_Default()
    //==========================================================================
    {
      // Uses an empty AliasValueCF array rather than null, so the instance carries zero values;
      // BindAliases below is likewise empty.
      return new AliasInstanceCF() { Name = "Default", Values = new AliasValueCF[0] };
    }

    //==========================================================================
    protected override void BindAliases()
    //==========================================================================
    {
    }

    //==========================================================================
    protected override void Dispose(bool disposing)
    //==========================================================================
    {
      // The base is disposed before the components container. The constructor always calls
      // InitializeComponent, and its first step assigns components, so the field is non-null here.
      base.Dispose(disposing);
      this.components.Dispose();
    }

    /// <summary>
    /// Shows the Discharge screen. Only the picture is clickable; its label m_Text2 has no handler.
    /// </summary>
    private void m_Picture3_Action_MouseUp(object sender, System.EventArgs e)
    {
      Globals.Discharge.Show();
    }

    private void m_Picture8_Action_MouseUp(object sender, System.EventArgs e)
    {
      // Only the picture opens Suction; its label m_Text7 has no handler.
      Globals.Suction.Show();
    }

    /// <summary>
    /// Three controls open Tub_Level_Cal: this label, m_Text3 and m_picTubLevel. A change of target
    /// has to be made in all three handlers.
    /// </summary>
    private void m_Text1_Action_MouseUp(object sender, System.EventArgs e)
    {
      Globals.Tub_Level_Cal.Show();
    }

    /// <summary>
    /// m_Picture1 and m_Text15 both open the More screen.
    /// </summary>
    private void m_Picture1_Action_MouseUp(object sender, System.EventArgs e)
    {
      Globals.More.Show();
    }

    private void m_Text15_Action_MouseUp(object sender, System.EventArgs e)
    {
      Globals.More.Show();
    }

    private void m_Text3_Action_MouseUp(object sender, System.EventArgs e)
    {
      Globals.Tub_Level_Cal.Show();
    }

    private void m_picTubLevel_Action_MouseUp(object sender, System.EventArgs e)
    {
      Globals.Tub_Level_Cal.Show();
    }

    /// <summary>
    /// m_picNetwork and m_Text6 both open Network_Settings.
    /// </summary>
    private void m_picNetwork_Action_MouseUp(object sender, System.EventArgs e)
    {
      Globals.Network_Settings.Show();
    }

    private void m_Text6_Action_MouseUp(object sender, System.EventArgs e)
    {
      Globals.Network_Settings.Show();
    }

    //==========================================================================
    [EditorBrowsable(EditorBrowsableState.Never)]
    private void ApplyLanguageInternal()
    //==========================================================================
    {
      // Runs from the constructor and again from ApplyLanguage. Each GetText call pairs a resource
      // key with a built-in English default. The Text1 and Text5 defaults use \r\n to give
      // two-line captions, and both labels have MultiLine set in InitializeComponent.
      MultiLanguageResourceManager resourceManager = new MultiLanguageResourceManager(typeof(Hardware_Setup));
      this.m_Text1.Text = resourceManager.GetText("Hardware_Setup.Text1.Text", "Hydration\r\nTank");
      this.m_Text2.Text = resourceManager.GetText("Hardware_Setup.Text2.Text", @"Discharge");
      this.m_Text5.Text = resourceManager.GetText("Hardware_Setup.Text5.Text", "Chemical\r\nAdditives");
      this.m_Text7.Text = resourceManager.GetText("Hardware_Setup.Text7.Text", @"Suction");
      this.m_Text15.Text = resourceManager.GetText("Hardware_Setup.Text15.Text", @"Back");
      this.m_Text3.Text = resourceManager.GetText("Hardware_Setup.Text3.Text", @"Unit Type");
      this.m_Text6.Text = resourceManager.GetText("Hardware_Setup.Text6.Text", @"Network");
      // The array alternates resource key and default text. Its four defaults repeat the interval
      // values in the same order they were added to the combo box mapper. Keep the two in step
      // when adding or reordering unit types.
      resourceManager.ApplyTexts(this.m_ComboBox1, "Texts", new string[]
      { 
        "Hardware_Setup.ComboBox1.Texts[0]", "CT-5 / CC-5 Hydration and Chemical Additive System",
        "Hardware_Setup.ComboBox1.Texts[1]", "CT-6 / CC-6 Chemical Additive System",
        "Hardware_Setup.ComboBox1.Texts[2]", "CT-10 / CC-10 Chemical Additive System",
        "Hardware_Setup.ComboBox1.Texts[3]", "Not selected"
      });
      this.ApplyResourcesOnForm();
    }

    //==========================================================================
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void ApplyLanguage()
    //==========================================================================
    {
      // Refreshes this screen's own texts first, then lets the base apply its language handling.
      this.ApplyLanguageInternal();
      base.ApplyLanguage();
    }

    //==========================================================================
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void ConnectDataBindings()
    //==========================================================================
    {
      // The base bindings connect first. Each binding below is added both to the control's
      // DataBindings and to the m_DynamicBindings list.
      base.ConnectDataBindings();
      // Text2, Text7, picTubLevel, Text1, Picture3 and Picture8 each bind VisibleDynamicsValue to
      // Tags.HardwareSetupUnitType. The binding goes through an equality BoolDynamicsConverterCF
      // and updates on every property change, so their visibility follows the unit-type tag.
      DynamicBinding m_Text2DynamicBinding1 = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.HardwareSetupUnitType"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("", Peldevio.ApplicationFramework.Common.Enumerators.BooleanOperator.Equal));
      this.m_Text2.DataBindings.Add(m_Text2DynamicBinding1);
      this.m_DynamicBindings.Add(m_Text2DynamicBinding1);
      DynamicBinding m_Text7DynamicBinding1 = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.HardwareSetupUnitType"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("", Peldevio.ApplicationFramework.Common.Enumerators.BooleanOperator.Equal));
      this.m_Text7.DataBindings.Add(m_Text7DynamicBinding1);
      this.m_DynamicBindings.Add(m_Text7DynamicBinding1);
      DynamicBinding m_picTubLevelDynamicBinding1 = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.HardwareSetupUnitType"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("", Peldevio.ApplicationFramework.Common.Enumerators.BooleanOperator.Equal));
      this.m_picTubLevel.DataBindings.Add(m_picTubLevelDynamicBinding1);
      this.m_DynamicBindings.Add(m_picTubLevelDynamicBinding1);
      DynamicBinding m_Text1DynamicBinding1 = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.HardwareSetupUnitType"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("", Peldevio.ApplicationFramework.Common.Enumerators.BooleanOperator.Equal));
      this.m_Text1.DataBindings.Add(m_Text1DynamicBinding1);
      this.m_DynamicBindings.Add(m_Text1DynamicBinding1);
      // The combo box is the only control whose binding writes a value back. Its Value binds to
      // the same tag through VariantValueConverterCF.Default with OnValidation, so a selection is
      // pushed to the tag when the control validates. That same tag drives the visibility bindings
      // around it.
      DynamicBinding m_ComboBox1DynamicBinding1 = new DynamicBinding("Value", DataItemProxyFactory.CreateProxy("Tags.HardwareSetupUnitType"), "Value", true, DataSourceUpdateMode.OnValidation, Peldevio.ApplicationFramework.Common.Dynamics.VariantValueConverterCF.Default);
      this.m_ComboBox1.DataBindings.Add(m_ComboBox1DynamicBinding1);
      this.m_DynamicBindings.Add(m_ComboBox1DynamicBinding1);
      DynamicBinding m_Picture3DynamicBinding1 = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.HardwareSetupUnitType"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("", Peldevio.ApplicationFramework.Common.Enumerators.BooleanOperator.Equal));
      this.m_Picture3.DataBindings.Add(m_Picture3DynamicBinding1);
      this.m_DynamicBindings.Add(m_Picture3DynamicBinding1);
      DynamicBinding m_Picture8DynamicBinding1 = new DynamicBinding("VisibleDynamicsValue", DataItemProxyFactory.CreateProxy("Tags.HardwareSetupUnitType"), "Value", true, DataSourceUpdateMode.OnPropertyChanged, new Peldevio.ApplicationFramework.Common.Dynamics.BoolDynamicsConverterCF("", Peldevio.ApplicationFramework.Common.Enumerators.BooleanOperator.Equal));
      this.m_Picture8.DataBindings.Add(m_Picture8DynamicBinding1);
      this.m_DynamicBindings.Add(m_Picture8DynamicBinding1);
    }

    //-----------------------------------------------------------------
    private void Hardware_Setup_Opened(object sender, EventArgs e)
    //-----------------------------------------------------------------
    {
      // Remember what the current screen is
      Globals.Tags.Global_CurrentScreen.Value = 6;
    }

    //-----------------------------------------------------------------
    // Event handlers
    //-----------------------------------------------------------------

    //-----------------------------------------------------------------
    private void picDryAdds_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    //-----------------------------------------------------------------
    {
      // Read these tags as we need the values on the corresponding screen
      Globals.Tags.Chem_Chem1Type.Read();
      Globals.Tags.Chem_Chem2Type.Read();
      Globals.Tags.Chem_Chem3Type.Read();
      Globals.Tags.Chem_Chem4Type.Read();
      Globals.Tags.Chem_Chem5Type.Read();
      Globals.Tags.Chem_Chem6Type.Read();

      Globals.Tags.RT_Chem1Name.Read();
      Globals.Tags.RT_Chem2Name.Read();
      Globals.Tags.RT_Chem3Name.Read();
      Globals.Tags.RT_Chem4Name.Read();
      Globals.Tags.RT_Chem5Name.Read();
      Globals.Tags.RT_Chem6Name.Read();
    }

    //-----------------------------------------------------------------
    private void picLiqAdds_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    //-----------------------------------------------------------------
    {
      // Read these tags as we need the values on the corresponding screen
      Globals.Tags.Chem_Chem1Type.Read();
      // Read is called on all six Chem_ChemNType tags and then on the six RT_ChemNName tags.
      // Chemical_Calibration is shown only after all twelve reads have been issued.
      Globals.Tags.Chem_Chem2Type.Read();
      Globals.Tags.Chem_Chem3Type.Read();
      Globals.Tags.Chem_Chem4Type.Read();
      Globals.Tags.Chem_Chem5Type.Read();
      Globals.Tags.Chem_Chem6Type.Read();

      Globals.Tags.RT_Chem1Name.Read();
      Globals.Tags.RT_Chem2Name.Read();
      Globals.Tags.RT_Chem3Name.Read();
      Globals.Tags.RT_Chem4Name.Read();
      Globals.Tags.RT_Chem5Name.Read();
      Globals.Tags.RT_Chem6Name.Read();

      // Display the relevant screen
      Globals.Chemical_Calibration.Show();
    }
  }
}
