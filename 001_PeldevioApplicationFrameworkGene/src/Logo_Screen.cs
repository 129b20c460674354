/*
 * Shows a full-screen 800 by 600 start screen whose six drawn elements all respond to a mouse-up
 * by calling Globals.Main_Screen.Show. Once the screen has been opened, it also keeps a set of
 * global chemical unit and visibility tags current from a half-second timer. The constructor
 * builds the controls, wires the Opened and mouse-up handlers, and loads the localized label
 * texts. Each open resets the current-screen and channel selector tags to 1 and resizes fonts; the
 * first open in the process also starts the timer and DataLogger1. TimerEvent then recomputes
 * RateUnitsChem, TotalUnitsChem, ShowRate and ShowPPT for channels 1 to 12 from the type, unit and
 * concentration tags. The static firstTime flag is the only state shared across instances;
 * everything else flows through global tags.
 */
namespace Peldevio.ApplicationFramework.Generated {
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Controls;
    using Peldevio.ApplicationFramework.Common;
    using Peldevio.ApplicationFramework.Common.Alias;
    using Peldevio.ApplicationFramework.Common.Alias.Entities;
    using Peldevio.ApplicationFramework.Common.Graphics;
    using Peldevio.ApplicationFramework.Common.Graphics.Logic;
    using Peldevio.ApplicationFramework.Common.MultiLanguage;
    using Peldevio.ApplicationFramework.Controls.Script;
    using Peldevio.ApplicationFramework.Tools.MultiLanguage;
    using Peldevio.ApplicationFramework.Tools.OpcClient;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Screen form marked EditorBrowsableState.Never, so it is hidden from editor member lists. It
    /// keeps its controls in private fields and gives other code access to them only through the
    /// protected adapter properties.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class Logo_Screen : Peldevio.ApplicationFramework.Controls.Controls.Form {
        
        /// <summary>
        /// White-filled, white-stroked rectangle at (-3, -8), sized 805 by 625, so it spans x from
        /// -3 to 802 and y from -8 to 617. That reaches past the 800 by 600 client area on every
        /// side, so a touch anywhere on the screen lands on this rectangle or on one of the other
        /// five elements, and all six open the main screen.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.RectangleCF m_Rectangle1;
        
        /// <summary>
        /// Multi-line, word-wrapped, centered label at y 74, 144 high. Its FontSizePixels is bound
        /// to Tags.LogoFontSize in ConnectDataBindings, so the 11 set in InitializeComponent is
        /// only the size it starts with.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text3;
        
        /// <summary>
        /// Stretched, transparent picture taken from a named symbol, drawn in a 538 by 349 box at
        /// (133, 154). That leaves 133 pixels to its left and 129 to its right in the 800-wide
        /// client area.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Symbol.PictureCF m_Picture1;
        
        /// <summary>
        /// Bottom label at y 563, 37 high, so it ends exactly at 600, the lower edge of the client
        /// area. Blinking is turned on for it with a 1000 ms interval.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text1;
        
        /// <summary>
        /// Top heading label at y 15, 65 high; it shares the 48-pixel size, bold weight and font
        /// family with m_Text4.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text2;
        
        /// <summary>
        /// Lower heading label at y 490, 65 high, so it ends at 555, just above m_Text1 at 563.
        /// </summary>
        private Peldevio.ApplicationFramework.Controls.Controls.Label m_Text4;
        
        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose; this class adds no
        /// component to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Polling timer, created only inside the firstTime block of Logo_Screen_Opened. It stays
        /// null on any instance that was not the first one opened in the process.
        /// </summary>
        private System.Windows.Forms.Timer g_Timer;
        
        /// <summary>
        /// InitializeComponent must run first, because the fields dereferenced by the += lines
        /// below are assigned only there and would still be null before it.
        /// </summary>
        public Logo_Screen() {
            InitializeComponent();
            // The Opened event of the screen's adapter drives Logo_Screen_Opened, so all the tag
            // writes and the timer start wait for that event; the constructor itself touches no
            // tags.
            this.Adapter.Opened += new System.EventHandler(this.Logo_Screen_Opened);
            // Each of the six elements gets its own mouse-up handler, and all six do the same
            // thing, so releasing a press on any element opens Globals.Main_Screen.
            this.m_Rectangle1.MouseUp += new System.EventHandler(this.m_Rectangle1_Action_MouseUp);
            this.m_Text3.MouseUp += new System.EventHandler(this.m_Text3_Action_MouseUp);
            this.m_Picture1.MouseUp += new System.EventHandler(this.m_Picture1_Action_MouseUp);
            this.m_Text1.MouseUp += new System.EventHandler(this.m_Text1_Action_MouseUp);
            this.m_Text2.MouseUp += new System.EventHandler(this.m_Text2_Action_MouseUp);
            this.m_Text4.MouseUp += new System.EventHandler(this.m_Text4_Action_MouseUp);
            // Fills the four labels from the language resources at construction, so they have text
            // before any later language change calls ApplyLanguage.
            ApplyLanguageInternal();
        }
        
        /// <summary>
        /// Each adapter property calls AdapterService.CreateAdapter on every access instead of
        /// storing the result; whether repeated calls hand back the same adapter is up to the
        /// service.
        /// </summary>
        protected ShapeCFAdapter Rectangle1 {
            get {
                return this.AdapterService.CreateAdapter<ShapeCFAdapter>(this.m_Rectangle1);
            }
        }
        
        protected TextControlCFAdapter Text3 {
            get {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text3);
            }
        }
        
        /// <summary>
        /// The picture is exposed as a RenderableCFAdapter, the four labels as TextControlCFAdapter
        /// and the rectangle as ShapeCFAdapter, each matching its control type.
        /// </summary>
        protected RenderableCFAdapter Picture1 {
            get {
                return this.AdapterService.CreateAdapter<RenderableCFAdapter>(this.m_Picture1);
            }
        }
        
        protected TextControlCFAdapter Text1 {
            get {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text1);
            }
        }
        
        protected TextControlCFAdapter Text2 {
            get {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text2);
            }
        }
        
        protected TextControlCFAdapter Text4 {
            get {
                return this.AdapterService.CreateAdapter<TextControlCFAdapter>(this.m_Text4);
            }
        }
        
        /// <summary>
        /// Builds the screen in a fixed order. First it constructs every control, opens BeginInit
        /// on the five controls cast to ISupportInitialize, and suspends layout. Then it sets every
        /// control property, adds the six elements to DrawingPrimitives, and sets the form
        /// properties. Last it closes the EndInit blocks and calls ResumeLayout(false), which does
        /// not force an immediate layout pass. m_Rectangle1 is configured without a
        /// BeginInit/EndInit pair. The form is borderless, without a control box, modal rather than
        /// a popup, and placed at (0, 0) with an 800 by 600 client size.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.m_Rectangle1 = new Peldevio.ApplicationFramework.Controls.Controls.RectangleCF();
            this.m_Text3 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Picture1 = new Peldevio.ApplicationFramework.Controls.Symbol.PictureCF();
            this.m_Text1 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text2 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            this.m_Text4 = new Peldevio.ApplicationFramework.Controls.Controls.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text4)).BeginInit();
            this.SuspendLayout();
            this.Background = new BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Interfaces.FillDirection.Solid);
            this.BorderStyle = Interfaces.ScreenBorderStyle.NoBorder;
            this.ControlBox = false;
            this.m_Rectangle1.BitmapEffect = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BitmapEffectCF();
            this.m_Rectangle1.BlinkDynamicsValue = false;
            this.m_Rectangle1.EnabledDynamicsValue = true;
            this.m_Rectangle1.Fill = new BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Interfaces.FillDirection.Solid);
            this.m_Rectangle1.Height = 625;
            this.m_Rectangle1.Left = -3;
            this.m_Rectangle1.Name = "m_Rectangle1";
            this.m_Rectangle1.ScreenOwnerName = "Logo_Screen";
            this.m_Rectangle1.Stroke = new BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Interfaces.FillDirection.Solid);
            this.m_Rectangle1.Top = -8;
            this.m_Rectangle1.VisibleDynamicsValue = true;
            this.m_Rectangle1.Width = 805;
            this.m_Text3.AutoSize = false;
            this.m_Text3.BlinkDynamicsValue = false;
            this.m_Text3.Bold = true;
            this.m_Text3.EnabledDynamicsValue = true;
            this.m_Text3.FontFamily = "Candara";
            this.m_Text3.FontSizePixels = 11;
            this.m_Text3.Height = 144;
            this.m_Text3.Left = 7;
            this.m_Text3.MultiLine = true;
            this.m_Text3.Name = "m_Text3";
            this.m_Text3.ScreenOwnerName = "Logo_Screen";
            this.m_Text3.TextHorizontalAlignment = "Center";
            this.m_Text3.Top = 74;
            this.m_Text3.VisibleDynamicsValue = true;
            this.m_Text3.Width = 787;
            this.m_Text3.WordWrap = true;
            this.m_Picture1.BlinkDynamicsValue = false;
            this.m_Picture1.EnabledDynamicsValue = true;
            this.m_Picture1.Height = 349;
            this.m_Picture1.Left = 133;
            this.m_Picture1.Name = "m_Picture1";
            this.m_Picture1.ScreenOwnerName = "Logo_Screen";
            this.m_Picture1.Stretch = true;
            this.m_Picture1.SymbolName = "good logo (1)";
            this.m_Picture1.Top = 154;
            this.m_Picture1.Transparent = true;
            this.m_Picture1.VisibleDynamicsValue = true;
            this.m_Picture1.Width = 538;
            this.m_Text1.AutoSize = false;
            this.m_Text1.Background = new BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Interfaces.FillDirection.Solid);
            this.m_Text1.BlinkDynamicsValue = false;
            this.m_Text1.BlinkInterval = 1000;
            this.m_Text1.Bold = true;
            this.m_Text1.EnabledDynamicsValue = true;
            this.m_Text1.FontFamily = "Arial Unicode MS";
            this.m_Text1.FontSizePixels = 22;
            this.m_Text1.Foreground = System.Drawing.Color.FromArgb(24, 104, 8);
            this.m_Text1.Height = 37;
            this.m_Text1.IsBlinkEnabled = true;
            this.m_Text1.Left = 6;
            this.m_Text1.Name = "m_Text1";
            this.m_Text1.ScreenOwnerName = "Logo_Screen";
            this.m_Text1.TextHorizontalAlignment = "Center";
            this.m_Text1.Top = 563;
            this.m_Text1.VisibleDynamicsValue = true;
            this.m_Text1.Width = 788;
            this.m_Text2.AutoSize = false;
            this.m_Text2.Background = new BrushCF(System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.Empty, Interfaces.FillDirection.Solid);
            this.m_Text2.BlinkDynamicsValue = false;
            this.m_Text2.Bold = true;
            this.m_Text2.EnabledDynamicsValue = true;
            this.m_Text2.FontFamily = "Candara";
            this.m_Text2.FontSizePixels = 48;
            this.m_Text2.Height = 65;
            this.m_Text2.Left = 6;
            this.m_Text2.Name = "m_Text2";
            this.m_Text2.ScreenOwnerName = "Logo_Screen";
            this.m_Text2.TextHorizontalAlignment = "Center";
            this.m_Text2.Top = 15;
            this.m_Text2.VisibleDynamicsValue = true;
            this.m_Text2.Width = 788;
            this.m_Text4.AutoSize = false;
            this.m_Text4.BlinkDynamicsValue = false;
            this.m_Text4.Bold = true;
            this.m_Text4.EnabledDynamicsValue = true;
            this.m_Text4.FontFamily = "Candara";
            this.m_Text4.FontSizePixels = 48;
            this.m_Text4.Height = 65;
            this.m_Text4.Left = 6;
            this.m_Text4.Name = "m_Text4";
            this.m_Text4.ScreenOwnerName = "Logo_Screen";
            this.m_Text4.TextHorizontalAlignment = "Center";
            this.m_Text4.Top = 490;
            this.m_Text4.VisibleDynamicsValue = true;
            this.m_Text4.Width = 788;
            this.DrawingPrimitives.Add(this.m_Rectangle1);
            this.DrawingPrimitives.Add(this.m_Text3);
            this.DrawingPrimitives.Add(this.m_Picture1);
            this.DrawingPrimitives.Add(this.m_Text1);
            this.DrawingPrimitives.Add(this.m_Text2);
            this.DrawingPrimitives.Add(this.m_Text4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.InstanceName = null;
            this.Location = new System.Drawing.Point(0, 0);
            this.ModalScreen = true;
            this.Name = "Logo_Screen";
            this.PopupScreen = false;
            this.ScreenID = null;
            this.ScreenTitle = "Logo Screen";
            this.StyleName = "";
            this.WindowState = FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.m_Text3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Text4)).EndInit();
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Returns alias data holding one instance, built by CreateInstanceData_Default. The list
        /// is created with capacity 1 for that single entry and converted to the array that the
        /// Instances property holds.
        /// </summary>
        protected override AliasInstancesCF CreateInstanceData() {
            List<AliasInstanceCF> instances = new System.Collections.Generic.List<AliasInstanceCF>(1);
            instances.Add(CreateInstanceData_Default());
            return new AliasInstancesCF() {
                    Instances = instances.ToArray()};
        }
        
        /// <summary>
        /// The only alias instance is named Default and carries an empty value array, so this
        /// screen defines no alias values.
        /// </summary>
        private AliasInstanceCF CreateInstanceData_Default() {
            return new AliasInstanceCF() {
                    Name = "Default", 
                    Values = new AliasValueCF[0]};
        }
        
        /// <summary>
        /// Empty override; with no alias values in the Default instance, there is nothing for it to
        /// bind.
        /// </summary>
        protected override void BindAliases() {
        }
        
        /// <summary>
        /// Runs the base disposal first and then disposes components. The disposing flag is passed
        /// to the base, but components is disposed whatever the flag's value.
        /// </summary>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
            this.components.Dispose();
        }

        /// <summary>
        /// Shows Globals.Main_Screen; nothing here closes or hides this screen, so it stays open
        /// behind whatever the main screen does.
        /// </summary>
        private void m_Rectangle1_Action_MouseUp(object sender, EventArgs e) {
            Globals.Main_Screen.Show();
        }

        /// <summary>
        /// Same action as the rectangle handler, for the multi-line label in the upper part of the
        /// screen.
        /// </summary>
        private void m_Text3_Action_MouseUp(object sender, EventArgs e) {
            Globals.Main_Screen.Show();
        }

        /// <summary>
        /// The handlers take plain EventArgs, which carry no position, so none of them can tell
        /// where the release happened; each just shows the main screen.
        /// </summary>
        private void m_Picture1_Action_MouseUp(object sender, EventArgs e) {
            Globals.Main_Screen.Show();
        }

        /// <summary>
        /// m_Text1's default text invites a touch, and this handler, like the other five, answers
        /// it by showing the main screen.
        /// </summary>
        private void m_Text1_Action_MouseUp(object sender, EventArgs e) {
            Globals.Main_Screen.Show();
        }

        /// <summary>
        /// Handler for the top heading; same single call as the others.
        /// </summary>
        private void m_Text2_Action_MouseUp(object sender, EventArgs e) {
            Globals.Main_Screen.Show();
        }

        /// <summary>
        /// Handler for the lower heading; the last of the six identical mouse-up handlers.
        /// </summary>
        private void m_Text4_Action_MouseUp(object sender, EventArgs e) {
            Globals.Main_Screen.Show();
        }
        /// <summary>
        /// Reads the four label texts from a resource manager created for the Logo_Screen type,
        /// then calls ApplyResourcesOnForm. Each text is looked up by a key of the form
        /// Logo_Screen.&lt;control&gt;.Text, with a default string as the second argument. The
        /// constructor and ApplyLanguage both call it, so the texts are read again on each language
        /// switch, each time through a new resource manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal() {
            MultiLanguageResourceManager resManager = new MultiLanguageResourceManager(typeof(Logo_Screen));
            this.m_Text1.Text = resManager.GetText("Logo_Screen.Text1.Text", "Touch to Begin");
            this.m_Text2.Text = resManager.GetText("Logo_Screen.Text2.Text", "AccuFrac");
            // The default text contains a CR LF pair; because m_Text3 has MultiLine and WordWrap
            // set, the text shows on two lines.
            this.m_Text3.Text = resManager.GetText("Logo_Screen.Text3.Text", "Automated Chemical Additive\r\n& Hydration System");
            this.m_Text4.Text = resManager.GetText("Logo_Screen.Text4.Text", "A Century of Innovation");
            // Form-level resources are applied only after all four label texts have been assigned.
            this.ApplyResourcesOnForm();
        }
        /// <summary>
        /// Refreshes this screen's four label texts before handing on to the base implementation,
        /// so the labels here and whatever the base applies both follow the new language.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage() {
            ApplyLanguageInternal();
            base.ApplyLanguage();
        }
        /// <summary>
        /// Calls the base first and then adds one dynamic binding: m_Text3.FontSizePixels follows
        /// the Value member of the Tags.LogoFontSize data item. DataSourceUpdateMode.Never means
        /// the label's size is never written back to the tag, so data only flows from tag to
        /// control. The same binding object goes into both the label's DataBindings and
        /// m_DynamicBindings.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ConnectDataBindings() {
            base.ConnectDataBindings();
            // The true argument turns formatting on for this binding, and RawConverterCF.Default
            // is used as its converter.
            Peldevio.ApplicationFramework.Common.Data.DynamicBinding localBinding1 = new Peldevio.ApplicationFramework.Common.Data.DynamicBinding("FontSizePixels", Peldevio.ApplicationFramework.Common.Data.DataItemProxyFactory.CreateProxy("Tags.LogoFontSize"), "Value", true, System.Windows.Forms.DataSourceUpdateMode.Never, Peldevio.ApplicationFramework.Common.Dynamics.RawConverterCF.Default);
            this.m_Text3.DataBindings.Add(localBinding1);
            this.m_DynamicBindings.Add(localBinding1);
        }
        
        /// <summary>
        /// Runs on every open of the screen. The first call in the process creates a 500 ms timer
        /// driving TimerEvent, starts Globals.DataLogger1 and sets JobSummary_BaseStage to 1; later
        /// opens skip that block. Every call then writes 1 into Global_CurrentScreen and eight
        /// channel selector tags, and resizes fonts.
        /// </summary>
        private void Logo_Screen_Opened(object sender, System.EventArgs e) {
            // firstTime is static, so this check is shared by all Logo_Screen instances. The timer
            // and data logger start once per process, even when the screen is opened again or a
            // second instance is created.
            if (firstTime) {
                // Cleared before anything else in the block, so a later open never re-enters it,
                // even if a step below throws.
                firstTime = false;
                g_Timer = new System.Windows.Forms.Timer();
                g_Timer.Tick += this.TimerEvent;
                // Because the tick handler turns the timer off and back on, the refresh repeats
                // about every 500 ms plus the time the refresh itself takes.
                g_Timer.Interval = 500;
                g_Timer.Enabled = true;
                // The data logger start is inside the once-only block, so reopening this screen
                // never calls Start again.
                Globals.DataLogger1.Start();
                Globals.Tags.JobSummary_BaseStage.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
            }
            // These writes sit outside the firstTime block, so every return to this screen resets
            // the current-screen tag to 1.
            Globals.Tags.Global_CurrentScreen.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
            // Eight selector tags, from Ain_Channel_Acc through ChemSetup_Channel, each get the
            // fixed value 1 on every open; none of these writes depends on the current tag state.
            Globals.Tags.Ain_Channel_Acc.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
            Globals.Tags.Ain2_Channel_Acc.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
            Globals.Tags.Aout_Channel_Acc.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
            Globals.Tags.AutoAin_Channel_Acc.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
            Globals.Tags.Din_Channel_Acc.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
            Globals.Tags.Fin_Channel_Acc.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
            Globals.Tags.Pid_Channel_Acc.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
            Globals.Tags.ChemSetup_Channel.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
            // Font resizing runs on every open, after all the tag writes.
            ResizeFonts();
        }
        
        /// <summary>
        /// Tick handler that recomputes the unit code and visibility tags for channels 1 to 12. It
        /// stops the timer and fills the RateUnitsChem tags, then the TotalUnitsChem tags, then the
        /// ShowPPT and ShowRate flags. It restarts the timer as its last step. It works on the
        /// timer passed in as sender, not on g_Timer.
        /// </summary>
        private void TimerEvent(object sender, System.EventArgs myEventArgs) {
            System.Windows.Forms.Timer myTimer = ((System.Windows.Forms.Timer)(sender));
            // Stopping first means the next interval only begins after all the tag writes finish.
            // If any statement below throws, the re-enable at the end is not reached and the timer
            // stays stopped.
            myTimer.Enabled = false;
            // When Global_ConcentrationsSelected is true, all twelve RateUnitsChem tags are forced
            // to 0 whatever the chemical types are. Otherwise each is derived from its channel
            // type and the two unit tags. TotalUnitsChem is computed afterwards on both paths.
            if ((Globals.Tags.Global_ConcentrationsSelected.Value)) {
                Globals.Tags.RateUnitsChem1.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(0));
                Globals.Tags.RateUnitsChem2.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(0));
                Globals.Tags.RateUnitsChem3.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(0));
                Globals.Tags.RateUnitsChem4.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(0));
                Globals.Tags.RateUnitsChem5.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(0));
                Globals.Tags.RateUnitsChem6.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(0));
                Globals.Tags.RateUnitsChem7.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(0));
                Globals.Tags.RateUnitsChem8.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(0));
                Globals.Tags.RateUnitsChem9.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(0));
                Globals.Tags.RateUnitsChem10.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(0));
                Globals.Tags.RateUnitsChem11.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(0));
                Globals.Tags.RateUnitsChem12.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(0));
            }
            else {
                // Unit code mapping used for every channel, for rates and totals alike. Type 1
                // gives 1 when Units_LiquidChem is 0 and 2 otherwise. Type 2 gives 3, 4 or 5 when
                // Units_DryChem is 0, 1 or 2, and 6 for any other value. Every other type, 0
                // included, gives 7. Example: Chem_Chem1Type 2 with Units_DryChem 1 sets
                // RateUnitsChem1 to 4.
                if ((Globals.Tags.Chem_Chem1Type.Value == 1)) {
                    // Only a Units_LiquidChem of exactly 0 picks code 1; any other value, such as
                    // 1 or 5, falls to the else branch and gives 2.
                    if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem1.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                    }
                    else {
                        Globals.Tags.RateUnitsChem1.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                    }
                }
                else if ((Globals.Tags.Chem_Chem1Type.Value == 2)) {
                    if ((Globals.Tags.Units_DryChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem1.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                        Globals.Tags.RateUnitsChem1.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                        Globals.Tags.RateUnitsChem1.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                    }
                    else {
                        // Reached for Units_DryChem values that match none of 0, 1 or 2, such as 3
                        // or -1.
                        Globals.Tags.RateUnitsChem1.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                    }
                }
                else {
                    // Type 0, negative types and types of 3 or more all land here with code 7, and
                    // neither unit tag is read.
                    Globals.Tags.RateUnitsChem1.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
                }
                // Channel 2 follows the channel 1 rules with its own type tag. The two unit tags
                // are shared by all twelve channels, so changing Units_LiquidChem changes every
                // type-1 channel on the next tick. Example: Chem_Chem2Type 1 with Units_LiquidChem
                // 0 sets RateUnitsChem2 to 1.
                if ((Globals.Tags.Chem_Chem2Type.Value == 1)) {
                    if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem2.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                    }
                    else {
                        Globals.Tags.RateUnitsChem2.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                    }
                }
                else if ((Globals.Tags.Chem_Chem2Type.Value == 2)) {
                    if ((Globals.Tags.Units_DryChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem2.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                        Globals.Tags.RateUnitsChem2.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                        Globals.Tags.RateUnitsChem2.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                    }
                    else {
                        Globals.Tags.RateUnitsChem2.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                    }
                }
                else {
                    Globals.Tags.RateUnitsChem2.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
                }
                // Example: Chem_Chem3Type 0 skips both unit tags and sets RateUnitsChem3 to 7.
                if ((Globals.Tags.Chem_Chem3Type.Value == 1)) {
                    if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem3.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                    }
                    else {
                        Globals.Tags.RateUnitsChem3.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                    }
                }
                else if ((Globals.Tags.Chem_Chem3Type.Value == 2)) {
                    if ((Globals.Tags.Units_DryChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem3.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                        Globals.Tags.RateUnitsChem3.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                        Globals.Tags.RateUnitsChem3.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                    }
                    else {
                        Globals.Tags.RateUnitsChem3.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                    }
                }
                else {
                    Globals.Tags.RateUnitsChem3.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
                }
                // Example: Chem_Chem4Type 2 with Units_DryChem 2 sets RateUnitsChem4 to 5.
                if ((Globals.Tags.Chem_Chem4Type.Value == 1)) {
                    if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem4.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                    }
                    else {
                        Globals.Tags.RateUnitsChem4.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                    }
                }
                else if ((Globals.Tags.Chem_Chem4Type.Value == 2)) {
                    if ((Globals.Tags.Units_DryChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem4.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                        Globals.Tags.RateUnitsChem4.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                        Globals.Tags.RateUnitsChem4.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                    }
                    else {
                        Globals.Tags.RateUnitsChem4.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                    }
                }
                else {
                    Globals.Tags.RateUnitsChem4.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
                }
                // Example: Chem_Chem5Type 1 with Units_LiquidChem 3 sets RateUnitsChem5 to 2,
                // since only 0 selects code 1.
                if ((Globals.Tags.Chem_Chem5Type.Value == 1)) {
                    if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem5.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                    }
                    else {
                        Globals.Tags.RateUnitsChem5.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                    }
                }
                else if ((Globals.Tags.Chem_Chem5Type.Value == 2)) {
                    if ((Globals.Tags.Units_DryChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem5.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                        Globals.Tags.RateUnitsChem5.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                        Globals.Tags.RateUnitsChem5.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                    }
                    else {
                        Globals.Tags.RateUnitsChem5.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                    }
                }
                else {
                    Globals.Tags.RateUnitsChem5.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
                }
                // Channels 6 to 12 use the same unit codes as channels 1 to 5; the
                // HardwareSetupUnitType check that sets them apart applies only to the ShowRate
                // and ShowPPT flags further down. Example: Chem_Chem6Type 2 with Units_DryChem 0
                // gives 3.
                if ((Globals.Tags.Chem_Chem6Type.Value == 1)) {
                    if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem6.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                    }
                    else {
                        Globals.Tags.RateUnitsChem6.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                    }
                }
                else if ((Globals.Tags.Chem_Chem6Type.Value == 2)) {
                    if ((Globals.Tags.Units_DryChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem6.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                        Globals.Tags.RateUnitsChem6.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                        Globals.Tags.RateUnitsChem6.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                    }
                    else {
                        Globals.Tags.RateUnitsChem6.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                    }
                }
                else {
                    Globals.Tags.RateUnitsChem6.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
                }
                // Example: Chem_Chem7Type 2 with Units_DryChem 7 gives 6.
                if ((Globals.Tags.Chem_Chem7Type.Value == 1)) {
                    if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem7.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                    }
                    else {
                        Globals.Tags.RateUnitsChem7.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                    }
                }
                else if ((Globals.Tags.Chem_Chem7Type.Value == 2)) {
                    if ((Globals.Tags.Units_DryChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem7.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                        Globals.Tags.RateUnitsChem7.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                        Globals.Tags.RateUnitsChem7.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                    }
                    else {
                        Globals.Tags.RateUnitsChem7.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                    }
                }
                else {
                    Globals.Tags.RateUnitsChem7.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
                }
                // Example: Chem_Chem8Type 5 gives 7 without reading either unit tag.
                if ((Globals.Tags.Chem_Chem8Type.Value == 1)) {
                    if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem8.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                    }
                    else {
                        Globals.Tags.RateUnitsChem8.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                    }
                }
                else if ((Globals.Tags.Chem_Chem8Type.Value == 2)) {
                    if ((Globals.Tags.Units_DryChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem8.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                        Globals.Tags.RateUnitsChem8.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                        Globals.Tags.RateUnitsChem8.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                    }
                    else {
                        Globals.Tags.RateUnitsChem8.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                    }
                }
                else {
                    Globals.Tags.RateUnitsChem8.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
                }
                // Example: Chem_Chem9Type 1 with Units_LiquidChem 1 gives 2.
                if ((Globals.Tags.Chem_Chem9Type.Value == 1)) {
                    if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem9.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                    }
                    else {
                        Globals.Tags.RateUnitsChem9.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                    }
                }
                else if ((Globals.Tags.Chem_Chem9Type.Value == 2)) {
                    if ((Globals.Tags.Units_DryChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem9.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                        Globals.Tags.RateUnitsChem9.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                        Globals.Tags.RateUnitsChem9.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                    }
                    else {
                        Globals.Tags.RateUnitsChem9.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                    }
                }
                else {
                    Globals.Tags.RateUnitsChem9.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
                }
                // Example: Chem_Chem10Type 2 with Units_DryChem 1 gives 4.
                if ((Globals.Tags.Chem_Chem10Type.Value == 1)) {
                    if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem10.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                    }
                    else {
                        Globals.Tags.RateUnitsChem10.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                    }
                }
                else if ((Globals.Tags.Chem_Chem10Type.Value == 2)) {
                    if ((Globals.Tags.Units_DryChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem10.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                        Globals.Tags.RateUnitsChem10.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                        Globals.Tags.RateUnitsChem10.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                    }
                    else {
                        Globals.Tags.RateUnitsChem10.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                    }
                }
                else {
                    Globals.Tags.RateUnitsChem10.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
                }
                // Example: Chem_Chem11Type -1 is neither 1 nor 2, so it gives 7.
                if ((Globals.Tags.Chem_Chem11Type.Value == 1)) {
                    if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem11.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                    }
                    else {
                        Globals.Tags.RateUnitsChem11.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                    }
                }
                else if ((Globals.Tags.Chem_Chem11Type.Value == 2)) {
                    if ((Globals.Tags.Units_DryChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem11.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                        Globals.Tags.RateUnitsChem11.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                        Globals.Tags.RateUnitsChem11.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                    }
                    else {
                        Globals.Tags.RateUnitsChem11.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                    }
                }
                else {
                    Globals.Tags.RateUnitsChem11.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
                }
                // Last channel of the per-type branch; after it, control leaves the concentration
                // test and goes on to the TotalUnitsChem tags.
                if ((Globals.Tags.Chem_Chem12Type.Value == 1)) {
                    if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem12.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                    }
                    else {
                        Globals.Tags.RateUnitsChem12.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                    }
                }
                else if ((Globals.Tags.Chem_Chem12Type.Value == 2)) {
                    if ((Globals.Tags.Units_DryChem.Value == 0)) {
                        Globals.Tags.RateUnitsChem12.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                        Globals.Tags.RateUnitsChem12.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                    }
                    else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                        Globals.Tags.RateUnitsChem12.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                    }
                    else {
                        Globals.Tags.RateUnitsChem12.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                    }
                }
                else {
                    Globals.Tags.RateUnitsChem12.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
                }
            }

            // The TotalUnitsChem tags are filled on every tick, whichever way
            // Global_ConcentrationsSelected points, using the same mapping as the rate codes. With
            // concentrations off, each TotalUnitsChem ends up equal to the matching RateUnitsChem.
            // With concentrations on, the rate code is 0 while the total still follows the type:
            // type 1 with Units_LiquidChem 0 gives rate 0 and total 1.
            if ((Globals.Tags.Chem_Chem1Type.Value == 1)) {
                if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem1.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                }
                else {
                    Globals.Tags.TotalUnitsChem1.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                }
            }
            else if ((Globals.Tags.Chem_Chem1Type.Value == 2)) {
                if ((Globals.Tags.Units_DryChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem1.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                    Globals.Tags.TotalUnitsChem1.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                    Globals.Tags.TotalUnitsChem1.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                }
                else {
                    Globals.Tags.TotalUnitsChem1.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                }
            }
            else {
                Globals.Tags.TotalUnitsChem1.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
            }
            // Example: Chem_Chem2Type 2 with Units_DryChem 2 sets TotalUnitsChem2 to 5.
            if ((Globals.Tags.Chem_Chem2Type.Value == 1)) {
                if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem2.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                }
                else {
                    Globals.Tags.TotalUnitsChem2.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                }
            }
            else if ((Globals.Tags.Chem_Chem2Type.Value == 2)) {
                if ((Globals.Tags.Units_DryChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem2.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                    Globals.Tags.TotalUnitsChem2.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                    Globals.Tags.TotalUnitsChem2.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                }
                else {
                    Globals.Tags.TotalUnitsChem2.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                }
            }
            else {
                Globals.Tags.TotalUnitsChem2.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
            }
            if ((Globals.Tags.Chem_Chem3Type.Value == 1)) {
                if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem3.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                }
                else {
                    Globals.Tags.TotalUnitsChem3.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                }
            }
            else if ((Globals.Tags.Chem_Chem3Type.Value == 2)) {
                if ((Globals.Tags.Units_DryChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem3.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                    Globals.Tags.TotalUnitsChem3.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                    Globals.Tags.TotalUnitsChem3.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                }
                else {
                    Globals.Tags.TotalUnitsChem3.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                }
            }
            else {
                Globals.Tags.TotalUnitsChem3.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
            }
            // Example: Chem_Chem4Type 0 sets TotalUnitsChem4 to 7.
            if ((Globals.Tags.Chem_Chem4Type.Value == 1)) {
                if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem4.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                }
                else {
                    Globals.Tags.TotalUnitsChem4.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                }
            }
            else if ((Globals.Tags.Chem_Chem4Type.Value == 2)) {
                if ((Globals.Tags.Units_DryChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem4.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                    Globals.Tags.TotalUnitsChem4.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                    Globals.Tags.TotalUnitsChem4.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                }
                else {
                    Globals.Tags.TotalUnitsChem4.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                }
            }
            else {
                Globals.Tags.TotalUnitsChem4.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
            }
            if ((Globals.Tags.Chem_Chem5Type.Value == 1)) {
                if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem5.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                }
                else {
                    Globals.Tags.TotalUnitsChem5.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                }
            }
            else if ((Globals.Tags.Chem_Chem5Type.Value == 2)) {
                if ((Globals.Tags.Units_DryChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem5.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                    Globals.Tags.TotalUnitsChem5.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                    Globals.Tags.TotalUnitsChem5.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                }
                else {
                    Globals.Tags.TotalUnitsChem5.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                }
            }
            else {
                Globals.Tags.TotalUnitsChem5.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
            }
            // Example: Chem_Chem6Type 1 with Units_LiquidChem 0 gives 1; no hardware check applies
            // to totals, so channels 6 to 12 always receive a code.
            if ((Globals.Tags.Chem_Chem6Type.Value == 1)) {
                if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem6.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                }
                else {
                    Globals.Tags.TotalUnitsChem6.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                }
            }
            else if ((Globals.Tags.Chem_Chem6Type.Value == 2)) {
                if ((Globals.Tags.Units_DryChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem6.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                    Globals.Tags.TotalUnitsChem6.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                    Globals.Tags.TotalUnitsChem6.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                }
                else {
                    Globals.Tags.TotalUnitsChem6.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                }
            }
            else {
                Globals.Tags.TotalUnitsChem6.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
            }
            if ((Globals.Tags.Chem_Chem7Type.Value == 1)) {
                if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem7.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                }
                else {
                    Globals.Tags.TotalUnitsChem7.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                }
            }
            else if ((Globals.Tags.Chem_Chem7Type.Value == 2)) {
                if ((Globals.Tags.Units_DryChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem7.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                    Globals.Tags.TotalUnitsChem7.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                    Globals.Tags.TotalUnitsChem7.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                }
                else {
                    Globals.Tags.TotalUnitsChem7.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                }
            }
            else {
                Globals.Tags.TotalUnitsChem7.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
            }
            if ((Globals.Tags.Chem_Chem8Type.Value == 1)) {
                if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem8.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                }
                else {
                    Globals.Tags.TotalUnitsChem8.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                }
            }
            else if ((Globals.Tags.Chem_Chem8Type.Value == 2)) {
                if ((Globals.Tags.Units_DryChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem8.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                    Globals.Tags.TotalUnitsChem8.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                    Globals.Tags.TotalUnitsChem8.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                }
                else {
                    Globals.Tags.TotalUnitsChem8.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                }
            }
            else {
                Globals.Tags.TotalUnitsChem8.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
            }
            // Example: Chem_Chem9Type 2 with Units_DryChem 4 gives 6.
            if ((Globals.Tags.Chem_Chem9Type.Value == 1)) {
                if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem9.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                }
                else {
                    Globals.Tags.TotalUnitsChem9.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                }
            }
            else if ((Globals.Tags.Chem_Chem9Type.Value == 2)) {
                if ((Globals.Tags.Units_DryChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem9.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                    Globals.Tags.TotalUnitsChem9.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                    Globals.Tags.TotalUnitsChem9.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                }
                else {
                    Globals.Tags.TotalUnitsChem9.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                }
            }
            else {
                Globals.Tags.TotalUnitsChem9.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
            }
            if ((Globals.Tags.Chem_Chem10Type.Value == 1)) {
                if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem10.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                }
                else {
                    Globals.Tags.TotalUnitsChem10.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                }
            }
            else if ((Globals.Tags.Chem_Chem10Type.Value == 2)) {
                if ((Globals.Tags.Units_DryChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem10.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                    Globals.Tags.TotalUnitsChem10.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                    Globals.Tags.TotalUnitsChem10.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                }
                else {
                    Globals.Tags.TotalUnitsChem10.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                }
            }
            else {
                Globals.Tags.TotalUnitsChem10.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
            }
            if ((Globals.Tags.Chem_Chem11Type.Value == 1)) {
                if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem11.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                }
                else {
                    Globals.Tags.TotalUnitsChem11.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                }
            }
            else if ((Globals.Tags.Chem_Chem11Type.Value == 2)) {
                if ((Globals.Tags.Units_DryChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem11.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                    Globals.Tags.TotalUnitsChem11.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                    Globals.Tags.TotalUnitsChem11.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                }
                else {
                    Globals.Tags.TotalUnitsChem11.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                }
            }
            else {
                Globals.Tags.TotalUnitsChem11.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
            }
            // Twelfth and last total; after it, the code moves on to the visibility flags.
            if ((Globals.Tags.Chem_Chem12Type.Value == 1)) {
                if ((Globals.Tags.Units_LiquidChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem12.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(1));
                }
                else {
                    Globals.Tags.TotalUnitsChem12.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(2));
                }
            }
            else if ((Globals.Tags.Chem_Chem12Type.Value == 2)) {
                if ((Globals.Tags.Units_DryChem.Value == 0)) {
                    Globals.Tags.TotalUnitsChem12.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(3));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 1)) {
                    Globals.Tags.TotalUnitsChem12.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(4));
                }
                else if ((Globals.Tags.Units_DryChem.Value == 2)) {
                    Globals.Tags.TotalUnitsChem12.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(5));
                }
                else {
                    Globals.Tags.TotalUnitsChem12.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(6));
                }
            }
            else {
                Globals.Tags.TotalUnitsChem12.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(7));
            }
            // Each tick drives exactly one of the two flag families. With concentrations selected,
            // the ShowPPT flags follow the channel types and all ShowRate flags are cleared;
            // otherwise ShowRate follows the types and all ShowPPT flags are cleared. So for any
            // channel, at most one of ShowPPTn and ShowRaten is true.
            if ((Globals.Tags.Global_ConcentrationsSelected.Value)) {
                // Channels 1 to 5 need only a type above 0. Example: Chem_Chem1Type 2 makes
                // ShowPPT1 true, and type 0 or a negative type makes it false.
                Globals.Tags.ShowPPT1.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)((Globals.Tags.Chem_Chem1Type.Value > 0)));
                Globals.Tags.ShowPPT2.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)((Globals.Tags.Chem_Chem2Type.Value > 0)));
                Globals.Tags.ShowPPT3.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)((Globals.Tags.Chem_Chem3Type.Value > 0)));
                Globals.Tags.ShowPPT4.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)((Globals.Tags.Chem_Chem4Type.Value > 0)));
                Globals.Tags.ShowPPT5.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)((Globals.Tags.Chem_Chem5Type.Value > 0)));
                // Channels 6 to 12 also need HardwareSetupUnitType to equal exactly 10. The & on
                // two bools evaluates both comparisons and is true only when both hold. Example:
                // Chem_Chem6Type 1 with HardwareSetupUnitType 8 gives false.
                Globals.Tags.ShowPPT6.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(((Globals.Tags.Chem_Chem6Type.Value > 0) 
                                & (Globals.Tags.HardwareSetupUnitType.Value == 10))));
                Globals.Tags.ShowPPT7.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(((Globals.Tags.Chem_Chem7Type.Value > 0) 
                                & (Globals.Tags.HardwareSetupUnitType.Value == 10))));
                Globals.Tags.ShowPPT8.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(((Globals.Tags.Chem_Chem8Type.Value > 0) 
                                & (Globals.Tags.HardwareSetupUnitType.Value == 10))));
                Globals.Tags.ShowPPT9.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(((Globals.Tags.Chem_Chem9Type.Value > 0) 
                                & (Globals.Tags.HardwareSetupUnitType.Value == 10))));
                Globals.Tags.ShowPPT10.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(((Globals.Tags.Chem_Chem10Type.Value > 0) 
                                & (Globals.Tags.HardwareSetupUnitType.Value == 10))));
                Globals.Tags.ShowPPT11.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(((Globals.Tags.Chem_Chem11Type.Value > 0) 
                                & (Globals.Tags.HardwareSetupUnitType.Value == 10))));
                Globals.Tags.ShowPPT12.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(((Globals.Tags.Chem_Chem12Type.Value > 0) 
                                & (Globals.Tags.HardwareSetupUnitType.Value == 10))));
                // Rate flags are cleared for all twelve channels, including those with type 0, so
                // none stays true from an earlier tick after the concentration setting flips.
                Globals.Tags.ShowRate1.Value = false;
                Globals.Tags.ShowRate2.Value = false;
                Globals.Tags.ShowRate3.Value = false;
                Globals.Tags.ShowRate4.Value = false;
                Globals.Tags.ShowRate5.Value = false;
                Globals.Tags.ShowRate6.Value = false;
                Globals.Tags.ShowRate7.Value = false;
                Globals.Tags.ShowRate8.Value = false;
                Globals.Tags.ShowRate9.Value = false;
                Globals.Tags.ShowRate10.Value = false;
                Globals.Tags.ShowRate11.Value = false;
                Globals.Tags.ShowRate12.Value = false;
            }
            else {
                // Same conditions as in the ShowPPT branch, applied to ShowRate. Example:
                // Chem_Chem3Type 1 makes ShowRate3 true whatever the hardware type.
                Globals.Tags.ShowRate1.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)((Globals.Tags.Chem_Chem1Type.Value > 0)));
                Globals.Tags.ShowRate2.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)((Globals.Tags.Chem_Chem2Type.Value > 0)));
                Globals.Tags.ShowRate3.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)((Globals.Tags.Chem_Chem3Type.Value > 0)));
                Globals.Tags.ShowRate4.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)((Globals.Tags.Chem_Chem4Type.Value > 0)));
                Globals.Tags.ShowRate5.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)((Globals.Tags.Chem_Chem5Type.Value > 0)));
                // Example: Chem_Chem6Type 2 with HardwareSetupUnitType 10 makes ShowRate6 true.
                // With any other hardware type it is false, even though the channel 6 unit code
                // tags are still set above.
                Globals.Tags.ShowRate6.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(((Globals.Tags.Chem_Chem6Type.Value > 0) 
                                & (Globals.Tags.HardwareSetupUnitType.Value == 10))));
                Globals.Tags.ShowRate7.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(((Globals.Tags.Chem_Chem7Type.Value > 0) 
                                & (Globals.Tags.HardwareSetupUnitType.Value == 10))));
                Globals.Tags.ShowRate8.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(((Globals.Tags.Chem_Chem8Type.Value > 0) 
                                & (Globals.Tags.HardwareSetupUnitType.Value == 10))));
                Globals.Tags.ShowRate9.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(((Globals.Tags.Chem_Chem9Type.Value > 0) 
                                & (Globals.Tags.HardwareSetupUnitType.Value == 10))));
                Globals.Tags.ShowRate10.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(((Globals.Tags.Chem_Chem10Type.Value > 0) 
                                & (Globals.Tags.HardwareSetupUnitType.Value == 10))));
                Globals.Tags.ShowRate11.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(((Globals.Tags.Chem_Chem11Type.Value > 0) 
                                & (Globals.Tags.HardwareSetupUnitType.Value == 10))));
                Globals.Tags.ShowRate12.Value = ((Peldevio.ApplicationFramework.Interfaces.VariantValue)(((Globals.Tags.Chem_Chem12Type.Value > 0) 
                                & (Globals.Tags.HardwareSetupUnitType.Value == 10))));
                // All twelve ShowPPT flags are cleared in this branch, mirroring the ShowRate
                // clearing in the other branch.
                Globals.Tags.ShowPPT1.Value = false;
                Globals.Tags.ShowPPT2.Value = false;
                Globals.Tags.ShowPPT3.Value = false;
                Globals.Tags.ShowPPT4.Value = false;
                Globals.Tags.ShowPPT5.Value = false;
                Globals.Tags.ShowPPT6.Value = false;
                Globals.Tags.ShowPPT7.Value = false;
                Globals.Tags.ShowPPT8.Value = false;
                Globals.Tags.ShowPPT9.Value = false;
                Globals.Tags.ShowPPT10.Value = false;
                Globals.Tags.ShowPPT11.Value = false;
                Globals.Tags.ShowPPT12.Value = false;
            }
            // Restarting the timer here schedules the next refresh; from the top of the handler
            // until this line the timer is stopped.
            myTimer.Enabled = true;
        }
        
        /// <summary>
        /// Creates a new FontResizeModule on each call and calls its ResizeFonts; no module
        /// instance is kept between calls.
        /// </summary>
        private void ResizeFonts() {
            FontResizeModule ResizeFontModule = new FontResizeModule();
            ResizeFontModule.ResizeFonts();
        }
        /// <summary>
        /// Static, so a single value is shared by every Logo_Screen instance for the life of the
        /// process. It starts true, and Logo_Screen_Opened sets it to false on the first open.
        /// </summary>
        static bool firstTime = true;
    }
}
