using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Peldevio.ApplicationFramework.Common.Runtime;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.Tests.Support;
using Xunit;
using Screen = Peldevio.ApplicationFramework.Controls.Controls.Form;

namespace Peldevio.Tests.Screens
{
    /// <summary>
    /// The Background frame on every screen: the tab bar and screen history, the stage/status strip, clock and alarm
    /// bell, the calculator pop-up and the hidden reboot button; and the More tab with the screens it leads to.
    /// </summary>
    [Collection(ProgramCollection.Name)]
    public class NavigationTests
    {
        private readonly ScreenDriver m_Panel;

        public NavigationTests(ProgramFixture program)
        {
            m_Panel = new ScreenDriver(program);
        }

        private int CurrentScreenTag
        {
            get { return m_Panel.OnUi(() => (int)Globals.Tags.Global_CurrentScreen.Value); }
        }

        [Fact]
        public void TabBar_ShowsEachTabsScreenAndMarksIt_BackAndForwardWalkTheHistory()
        {
            m_Panel.Show(() => Globals.Main_Screen);
            foreach (var tab in new[] { Tuple.Create("m_btnJob", typeof(Job_Setup), 2), Tuple.Create("m_btnTrend", typeof(Trend_Display), 5),
                Tuple.Create("m_btnHammer", typeof(More), 6), Tuple.Create("m_btnHome", typeof(Main_Screen), 1) })
            {
                m_Panel.Touch(m_Panel.Current, tab.Item1);
                Assert.IsType(tab.Item2, m_Panel.Current);
                Assert.Equal(tab.Item3, CurrentScreenTag);
            }
            m_Panel.Touch(m_Panel.Current, "m_Button16");
            Assert.IsType<More>(m_Panel.Current);
            m_Panel.Touch(m_Panel.Current, "m_Button18");
            Assert.IsType<Main_Screen>(m_Panel.Current);

            // The Tub tab is there for the CT-5 unit only.
            m_Panel.OnUi(() => Globals.Tags.HardwareSetupUnitType.Value = 10);
            Assert.False(m_Panel.IsShown(m_Panel.Current, "m_btnTub"));
            m_Panel.OnUi(() => Globals.Tags.HardwareSetupUnitType.Value = 5);
            m_Panel.Touch(m_Panel.Current, "m_btnTub");
            Assert.IsType<Tub_Level>(m_Panel.Current);
            Assert.Equal(4, CurrentScreenTag);
        }

        [Fact]
        public void More_LeadsToTheSetupAndDiagnosticScreens_WhoseBackReturnsToIt()
        {
            foreach (var item in new[] { Tuple.Create("m_btnHardwareSetup", typeof(Hardware_Setup), "m_Text15"),
                Tuple.Create("m_btnDisplayUnits", typeof(Display_Units), "m_Text41"), Tuple.Create("m_btnDiagnostic", typeof(Diagnostic), "m_Text50") })
            {
                Screen more = m_Panel.Show(() => Globals.More);
                m_Panel.Touch(more, item.Item1);
                Assert.IsType(item.Item2, m_Panel.Current);
                Assert.Equal(6, CurrentScreenTag);
                m_Panel.Touch(m_Panel.Current, item.Item3);
                Assert.IsType<More>(m_Panel.Current);
            }
            m_Panel.Touch(m_Panel.Current, "m_btnChemicalSetup");
            Assert.IsType<Chemical_Setup>(m_Panel.Current);
        }

        [Fact]
        public void StatusStrip_ShowsStageAndPercentWhileRunning_BlinksNearTheEnd_ElseTheStatus_AndTheBellWhileAlarmed()
        {
            Peldevio.ApplicationFramework.Generated.Tags tags = Globals.Tags;
            Screen main = m_Panel.Show(() => Globals.Main_Screen);
            Func<string, TextRenderableControlCF> strip = name => (TextRenderableControlCF)main.DrawingPrimitives.Single(p => p.Name == name && p.ScreenOwnerName == "Background");
            TextRenderableControlCF stage = strip("m_AnalogNumeric30"), percent = strip("m_AnalogNumeric1"), status = strip("m_Text38");

            m_Panel.OnUi(() => { tags.RT_CurrentStage.Value = 3; tags.RT_StagePercentComplete.Value = 95; });
            Assert.Equal("STAGE 3", m_Panel.OnUi(() => stage.DisplayText));
            Assert.Equal(new[] { true, true, false }, m_Panel.OnUi(() => new[] { stage.IsShown, percent.IsBlinkEnabled, status.IsShown }));
            m_Panel.OnUi(() => tags.RT_StagePercentComplete.Value = 50);
            Assert.False(m_Panel.OnUi(() => percent.IsBlinkEnabled));

            m_Panel.OnUi(() => { tags.RT_StatusText.Value = "Waiting for start"; tags.RT_CurrentStage.Value = 0; });
            Assert.Equal(new[] { false, true }, m_Panel.OnUi(() => new[] { stage.IsShown, status.IsShown }));
            Assert.Equal("Waiting for start", m_Panel.OnUi(() => status.DisplayText));

            DigitalClockCF clock = (DigitalClockCF)ScreenDriver.Primitive(main, "m_DigitalClock3");
            TimeSpan shown = DateTime.Parse(m_Panel.OnUi(() => clock.DisplayText)).TimeOfDay;
            Assert.InRange((DateTime.Now.TimeOfDay - shown).Duration().TotalSeconds, 0, 5);

            m_Panel.OnUi(() => tags.Alarm_Active.Value = 0);
            Assert.False(m_Panel.IsShown(main, "m_MultiPicture1"));
            m_Panel.OnUi(() => tags.Alarm_Active.Value = 1);
            m_Panel.Touch(main, "m_MultiPicture1");
            Assert.IsType<Alarms>(m_Panel.Current);
            m_Panel.OnUi(() => tags.Alarm_Active.Value = 0);
        }

        [Fact]
        public void Logo_OpensTheCalculatorOverTheScreen_WhichWorksOutWhatIsKeyedIn()
        {
            Screen main = m_Panel.Show(() => Globals.Main_Screen);
            m_Panel.Touch(main, "m_picLogo");
            Screen calculator = m_Panel.OnUi(() => Globals.Calculator.AdaptedObject);
            try
            {
                Assert.Contains(calculator, m_Panel.OnUi(() => ((ScreenManager)m_Panel.Program.Screens).OpenPopups));
                Assert.Same(main, m_Panel.Current);
                foreach (string key in new[] { "m_btnC", "m_btn1", "m_btn2", "m_btnMultiply", "m_btn3", "m_btnAdd", "m_btn4", "m_btnEquals" })
                    m_Panel.Touch(calculator, key);
                Assert.Equal("40", m_Panel.OnUi(() => Globals.Tags.Calc_Display.Value.ToString()));
            }
            finally
            {
                m_Panel.OnUi(() => Globals.Calculator.Close());
            }
        }

        [Fact]
        public void CalculatorKeys_RootPowerDivideSubtract_ReciprocalSignSquare_MemoryAndCorrection()
        {
            m_Panel.Show(() => Globals.Calculator);
            Screen calculator = m_Panel.OnUi(() => Globals.Calculator.AdaptedObject);
            // The display writes and reads its decimal point as a dot, also where the culture (which the touches carry) uses a comma.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("de-DE");
            try
            {
                var steps = new[] {
                    Tuple.Create("3", new[] { "m_btnC", "m_btn9", "m_btnSquareRoot" }), Tuple.Create("9", new[] { "m_btnExponent", "m_btn2", "m_btnEquals" }),
                    Tuple.Create("2.25", new[] { "m_btnDivide", "m_btn4", "m_btnEquals" }), Tuple.Create("0.25", new[] { "m_btnSubtract", "m_btn2", "m_btnEquals" }),
                    Tuple.Create("4", new[] { "m_btnReciprocal" }), Tuple.Create("-4", new[] { "m_btnSign" }), Tuple.Create("16", new[] { "m_btnSquare" }),
                    Tuple.Create("16", new[] { "m_btnMemAdd", "m_btnC", "m_btnMemRecall" }), Tuple.Create("12", new[] { "m_btn4", "m_btnMemSubtract", "m_btnMemRecall" }),
                    Tuple.Create("0", new[] { "m_btnMemClear", "m_btnMemRecall" }),
                    Tuple.Create("5.", new[] { "m_btn5", "m_btnDecimal", "m_btn1", "m_btnBackspace" }), Tuple.Create("0", new[] { "m_btnCE" }),
                    // x² works on the entry and keeps the pending +; the next digit starts a new entry.
                    Tuple.Create("19", new[] { "m_btnC", "m_btn3", "m_btnAdd", "m_btn4", "m_btnSquare", "m_btnEquals" }),
                    Tuple.Create("5", new[] { "m_btn4", "m_btnSquare", "m_btn5" }), Tuple.Create("7", new[] { "m_btnC", "m_btn2", "m_btnReciprocal", "m_btn7" }),
                    // A negative result is rounded by its size, as a positive one.
                    Tuple.Create("-33333.3333333", new[] { "m_btnC", "m_btnSubtract", "m_btn1", "m_btn0", "m_btn0", "m_btn0", "m_btn0", "m_btn0", "m_btnDivide", "m_btn3", "m_btnEquals" }),
                    // 99^99 is beyond what a decimal holds; -8^0.5 is no real number.
                    Tuple.Create("Overflow Error ", new[] { "m_btnC", "m_btn9", "m_btn9", "m_btnExponent", "m_btn9", "m_btn9", "m_btnEquals" }),
                    Tuple.Create("error", new[] { "m_btnC", "m_btn8", "m_btnSign", "m_btnExponent", "m_btn0", "m_btnDecimal", "m_btn5", "m_btnEquals" }) };
                foreach (var step in steps)
                {
                    foreach (string key in step.Item2)
                        m_Panel.Touch(calculator, key);
                    Assert.Equal(step.Item1, m_Panel.OnUi(() => Globals.Tags.Calc_Display.Value.ToString()));
                }
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
                m_Panel.OnUi(() => Globals.Calculator.Close());
            }
        }

        [Fact]
        public void RebootButton_IsHidden_SoATouchThereMissesIt_AndItsHandlerAsksThePanelForAReboot()
        {
            Screen main = m_Panel.Show(() => Globals.Main_Screen);
            DrawablePrimitive reboot = ScreenDriver.Primitive(main, "m_RebootButton");
            Assert.False(m_Panel.OnUi(() => reboot.IsShown));
            Assert.NotSame(reboot, m_Panel.OnUi(() => main.GetPrimitiveAt(new Point(reboot.Left + reboot.Width / 2, reboot.Top + reboot.Height / 2))));

            // Its handler calls the panel's SetSystemPowerState("reboot") in coredll (here the panel stand-in's).
            uint before = PanelStub.PanelDevice.PowerStateRequests;
            MethodInfo click = typeof(DrawablePrimitive).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            m_Panel.OnUi(() => click.Invoke(reboot, new object[] { null }));
            Assert.Equal(before + 1, PanelStub.PanelDevice.PowerStateRequests);
        }
    }
}
