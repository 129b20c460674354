/*
 * Builds a full-size screen that shows an alarm list, a title label over a gradient rectangle, and
 * a Setup button that opens Globals.Alarm_Setup. The constructor creates and lays out the
 * controls, attaches the button's click handler and then applies localized texts. The protected
 * properties wrap each control in a framework adapter. ConnectDataBindings later ties the font
 * sizes of the button and title to tag values.
 */
using System.Diagnostics.CodeAnalysis;
using Peldevio.ApplicationFramework.Controls.Script;
using Peldevio.ApplicationFramework.Interfaces;
using System;
using System.Collections.Generic;
using Peldevio.ApplicationFramework.Common.Alias;
using Peldevio.ApplicationFramework.Common.Alias.Entities;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Common.MultiLanguage;

using System.ComponentModel;
using Peldevio.ApplicationFramework.Common.Data;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Tools;
using Peldevio.ApplicationFramework.Tools.Alarm;
using Peldevio.ApplicationFramework.Tools.Trending;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Controls.Alarm;
using Peldevio.ApplicationFramework.Controls.Logic;

namespace Peldevio.ApplicationFramework.Generated
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Alarms : Background
    {
        private AlarmViewer m_AlarmViewer1;
        private RectangleCF m_Rectangle1;
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text3;
        private Peldevio.ApplicationFramework.Controls.Controls.Button m_Button1;
        private System.ComponentModel.IContainer components;

        public Alarms() 
        {
            // Must run first, because both the handler wiring and ApplyLanguageInternal
            // dereference m_Button1 and m_Text3, which are null until this call creates them.
            InitializeComponent();

            m_Button1.Click += new System.EventHandler(this.m_Button1_Action_Click);

            ApplyLanguageInternal();

        }

        /// <summary>
        /// Every read calls AdapterService.CreateAdapter around the field; the field itself never
        /// changes after InitializeComponent.
        /// </summary>
        protected AlarmViewerCFAdapter AlarmViewer1
        {
            get { return AdapterService.CreateAdapter<AlarmViewerCFAdapter>(this.m_AlarmViewer1); }

        }

        protected ShapeCFAdapter Rectangle1
        {
            get { return AdapterService.CreateAdapter<ShapeCFAdapter>(this.m_Rectangle1); }

        }

        protected TextControlCFAdapter Text3
        {
            get { return AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text3); }

        }

        protected ButtonCFAdapter Button1
        {
            get { return AdapterService.CreateAdapter<ButtonCFAdapter>(this.m_Button1); }

        }
        /// <summary>
        /// Only the alarm viewer is placed in Controls; the rectangle, label and button go into
        /// DrawingPrimitives, drawn in that order, so the label paints over the rectangle. The
        /// viewer uses one enabled "Default" filter group that shows all four alarm categories,
        /// limited to 100 rows, with three columns of widths 135, 195 and 800.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Peldevio.ApplicationFramework.Controls.Logic.AlarmEventFilter alarmEventFilterInstance16 = new Peldevio.ApplicationFramework.Controls.Logic.AlarmEventFilter();
            Peldevio.ApplicationFramework.Controls.Logic.AlarmEventFilterGroup alarmEventFilterGroupInstance8 = new Peldevio.ApplicationFramework.Controls.Logic.AlarmEventFilterGroup();
            Peldevio.ApplicationFramework.Controls.Logic.AlarmColumnInfo alarmColumnInfoInstance44 = new Peldevio.ApplicationFramework.Controls.Logic.AlarmColumnInfo();
            Peldevio.ApplicationFramework.Controls.Logic.AlarmColumnInfo alarmColumnInfoInstance45 = new Peldevio.ApplicationFramework.Controls.Logic.AlarmColumnInfo();
            Peldevio.ApplicationFramework.Controls.Logic.AlarmColumnInfo alarmColumnInfoInstance46 = new Peldevio.ApplicationFramework.Controls.Logic.AlarmColumnInfo();
            Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper symbolIntervalMapperInstance13 = new Peldevio.ApplicationFramework.Common.Dynamics.SymbolIntervalMapper();
            this.m_AlarmViewer1 = new Peldevio.ApplicationFramework.Controls.Alarm.AlarmViewer();
            this.m_Rectangle1 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Text3 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Button1 = new Peldevio.ApplicationFramework.Controls.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.m_AlarmViewer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Button1)).BeginInit();
            SuspendLayout();
            // 
            // @this
            // 
            BorderStyle = Peldevio.ApplicationFramework.Interfaces.ScreenBorderStyle.None;
            ControlBox = false;
            // 
            // m_AlarmViewer1
            // 
            this.m_AlarmViewer1.AcknowledgeSelectedButtonIsVisible = false;
            alarmEventFilterGroupInstance8.Enabled = true;
            alarmEventFilterGroupInstance8.Name = "Default";
            alarmEventFilterGroupInstance8.ShowAcknowlegedAlarms = true;
            alarmEventFilterGroupInstance8.ShowActiveAlarms = true;
            alarmEventFilterGroupInstance8.ShowInactiveAlarms = true;
            alarmEventFilterGroupInstance8.ShowNormalAlarms = true;
            alarmEventFilterInstance16.Groups.Add(alarmEventFilterGroupInstance8);
            alarmEventFilterInstance16.MaximumAlarmRows = 100;
            this.m_AlarmViewer1.AlarmEventFilter = alarmEventFilterInstance16;
            this.m_AlarmViewer1.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_AlarmViewer1.Bold = true;
            this.m_AlarmViewer1.ButtonHeight = 40;
            this.m_AlarmViewer1.ButtonPosition = System.Windows.Forms.AnchorStyles.Bottom;
            this.m_AlarmViewer1.ButtonWidth = 150;
            this.m_AlarmViewer1.EnabledDynamicsValue = true;
            this.m_AlarmViewer1.FilterButtonIsVisible = false;
            this.m_AlarmViewer1.FontFamily = "Arial Unicode MS";
            this.m_AlarmViewer1.FontSizePixels = 16;
            this.m_AlarmViewer1.InfoButtonIsVisible = false;
            this.m_AlarmViewer1.Input = false;
            this.m_AlarmViewer1.Location = new System.Drawing.Point(26, 134);
            this.m_AlarmViewer1.Name = "m_AlarmViewer1";
            this.m_AlarmViewer1.ScreenOwnerName = "Alarms";
            this.m_AlarmViewer1.Size = new System.Drawing.Size(627, 436);
            this.m_AlarmViewer1.SummaryRowVisible = false;
            this.m_AlarmViewer1.TabIndex = int.MaxValue;
            alarmColumnInfoInstance44.ColumnWidth = 135;
            alarmColumnInfoInstance44.HeaderName = "State";
            alarmColumnInfoInstance44.MappingName = "DisplayState";
            alarmColumnInfoInstance45.ColumnWidth = 195;
            alarmColumnInfoInstance45.HeaderName = "Active Time";
            alarmColumnInfoInstance45.MappingName = "ActiveTime";
            alarmColumnInfoInstance46.ColumnWidth = 800;
            alarmColumnInfoInstance46.HeaderName = "Text";
            alarmColumnInfoInstance46.MappingName = "DisplayText";
            this.m_AlarmViewer1.VisibleColumns = new Peldevio.ApplicationFramework.Interfaces.IColumnInfo[] {
        alarmColumnInfoInstance44,
        alarmColumnInfoInstance45,
        alarmColumnInfoInstance46};
            this.m_AlarmViewer1.VisibleDynamicsValue = true;
            Controls.Add(this.m_AlarmViewer1);
            // 
            // m_Rectangle1
            // 
            this.m_Rectangle1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle1.BlinkDynamicsValue = false;
            this.m_Rectangle1.EnabledDynamicsValue = true;
            this.m_Rectangle1.Fill = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(62, 101, 178), System.Drawing.Color.FromArgb(0, 0, 0), Peldevio.ApplicationFramework.Interfaces.FillDirection.ForwardDiagonal);
            this.m_Rectangle1.Height = 38;
            this.m_Rectangle1.Left = 26;
            this.m_Rectangle1.Name = "m_Rectangle1";
            this.m_Rectangle1.ScreenOwnerName = "Alarms";
            this.m_Rectangle1.Stroke = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Rectangle1.Top = 86;
            this.m_Rectangle1.VisibleDynamicsValue = true;
            this.m_Rectangle1.Width = 515;
            // 
            // m_Text3
            // 
            this.m_Text3.AutoSize = false;
            this.m_Text3.BlinkDynamicsValue = false;
            this.m_Text3.Bold = true;
            this.m_Text3.EnabledDynamicsValue = true;
            this.m_Text3.FontFamily = "Arial Unicode MS";
            this.m_Text3.FontSizePixels = 11;
            this.m_Text3.Foreground = System.Drawing.Color.FromArgb(255, 255, 255);
            this.m_Text3.Height = 46;
            this.m_Text3.Left = 25;
            this.m_Text3.MultiLine = true;
            this.m_Text3.Name = "m_Text3";
            this.m_Text3.ScreenOwnerName = "Alarms";
            this.m_Text3.TextHorizontalAlignment = "Center";
            this.m_Text3.TextVerticalAlignment = "Center";
            this.m_Text3.Top = 81;
            this.m_Text3.VisibleDynamicsValue = true;
            this.m_Text3.Width = 515;
            this.m_Text3.WordWrap = true;
            // 
            // m_Button1
            // 
            this.m_Button1.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(255, 249, 249), System.Drawing.Color.FromArgb(212, 208, 200), Peldevio.ApplicationFramework.Interfaces.FillDirection.ForwardDiagonal);
            this.m_Button1.BlinkDynamicsValue = false;
            this.m_Button1.Bold = true;
            this.m_Button1.BorderBrush = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(0, 0, 0), System.Drawing.Color.Empty, Peldevio.ApplicationFramework.Interfaces.FillDirection.None);
            this.m_Button1.BorderThickness = new Peldevio.ApplicationFramework.Common.Graphics.Logic.ThicknessCF(1D, 1D, 1D, 1D);
            this.m_Button1.EnabledDynamicsValue = true;
            this.m_Button1.FontFamily = "Arial Unicode MS";
            this.m_Button1.FontSizePixels = 11;
            this.m_Button1.Height = 39;
            this.m_Button1.IndicatorMargin = null;
            this.m_Button1.Left = 553;
            this.m_Button1.Name = "m_Button1";
            this.m_Button1.ScreenOwnerName = "Alarms";
            symbolIntervalMapperInstance13.DidUserForcedSymbol = false;
            this.m_Button1.SymbolIntervalMapper = symbolIntervalMapperInstance13;
            this.m_Button1.SymbolTransparent = true;
            this.m_Button1.TextHeight = 26;
            this.m_Button1.TextValue = 0D;
            this.m_Button1.TextWidth = 90;
            this.m_Button1.Top = 85;
            this.m_Button1.Value = 0D;
            this.m_Button1.VisibleDynamicsValue = true;
            this.m_Button1.Width = 100;
            // 
            // Alarms
            // 
            this.DrawingPrimitives.AddRange(new Peldevio.ApplicationFramework.Controls.Controls.DrawablePrimitive[] {
        this.m_Rectangle1,
        this.m_Text3,
        this.m_Button1});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.InstanceName = null;
            this.Location = new System.Drawing.Point(0, 0);
            this.ModalScreen = true;
            this.Name = "Alarms";
            this.PopupScreen = false;
            this.ScreenID = null;
            this.ScreenTitle = "";
            this.StyleName = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.m_AlarmViewer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Button1)).EndInit();
            this.ResumeLayout(false);
        }


        /// <summary>
        /// Yields exactly one alias instance; the list capacity of 1 matches that single entry.
        /// </summary>
        protected override Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstancesCF CreateInstanceData()
        {

            List<AliasInstanceCF> instances = new List<AliasInstanceCF>(1);
            instances.Add(this.CreateInstanceData_Default());
            return new AliasInstancesCF()
            {
                Instances = instances.ToArray()
            };
        }

        private Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF CreateInstanceData_Default()
        {

            // An empty Values array means this instance supplies no alias values, consistent with
            // the empty BindAliases.
            var aliasInstanceCFResult = new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF()
            {
                Name = "Default",
                Values = new AliasValueCF[0]
            };
            return aliasInstanceCFResult;
        }

        protected override void BindAliases()
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is always assigned in InitializeComponent, so it is non-null here for any
            // constructed screen.
            base.Dispose(disposing);
            components.Dispose();
        }

        private void m_Button1_Action_Click(object sender, System.EventArgs e)
        {
            Globals.Alarm_Setup.Show();
        }



        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            // Each GetText call passes a resource key together with the text set at design time.
            Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager resources = new Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager(typeof(Alarms));
            this.m_Text3.Text = resources.GetText(@"Alarms.Text3.Text", @"Alarm Viewer");
            this.m_Button1.Text = resources.GetText(@"Alarms.Button1.Text", @"Setup");
            // Runs after both texts are assigned, so form-wide resources are applied last.
            this.ApplyResourcesOnForm();

        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            // This screen's own texts are set before the base class applies its language handling.
            this.ApplyLanguageInternal();
            base.ApplyLanguage();
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
            base.ConnectDataBindings();
            // DataSourceUpdateMode.Never makes the binding one-way: tag value changes update
            // FontSizePixels, but the control never writes back to the tag.
            DynamicBinding m_Button1DynamicBinding1 = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.AlarmsButtonFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_Button1.DataBindings.Add(m_Button1DynamicBinding1);
            // Also kept in m_DynamicBindings alongside the control's own DataBindings collection.
            m_DynamicBindings.Add(m_Button1DynamicBinding1);
            DynamicBinding m_Text3DynamicBinding1 = new DynamicBinding("FontSizePixels", DataItemProxyFactory.CreateProxy("Tags.AlarmsTitleFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, RawConverterCF.Default);
            this.m_Text3.DataBindings.Add(m_Text3DynamicBinding1);
            m_DynamicBindings.Add(m_Text3DynamicBinding1);

        }
    }
}
