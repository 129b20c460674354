using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.Tests.Screens;
using Peldevio.Tests.Support;
using Xunit;
using Button = Peldevio.ApplicationFramework.Controls.Controls.Button;
using Label = Peldevio.ApplicationFramework.Controls.Controls.Label;
using Screen = Peldevio.ApplicationFramework.Controls.Controls.Form;
using TextBox = Peldevio.ApplicationFramework.Controls.Controls.TextBox;

namespace Peldevio.Tests.Controls
{
    /// <summary>
    /// The drawn controls on the program's own screens: colour and visibility follow the tags through the dynamics,
    /// a touch on a script-wired button runs its handler, and a touch on an entry field opens value entry, which
    /// writes the tag and refuses a value outside the field's limits.
    /// </summary>
    [Collection(ProgramCollection.Name)]
    public class ControlsTests
    {
        private readonly ProgramFixture m_Program;
        private readonly ScreenDriver m_Panel;

        public ControlsTests(ProgramFixture program)
        {
            m_Program = program;
            m_Panel = new ScreenDriver(program);
        }

        [Fact]
        public void Dynamics_ColourAndVisibilityFollowTheTags()
        {
            Screen main = m_Panel.Show(() => Globals.Main_Screen);
            Peldevio.ApplicationFramework.Generated.Tags tags = Globals.Tags;
            Label calculatorText = (Label)ScreenDriver.Primitive(main, "m_txtCalc");
            Button job = (Button)ScreenDriver.Primitive(main, "m_btnJobWhite"), hammer = (Button)ScreenDriver.Primitive(main, "m_btnHammerWhite");
            DrawablePrimitive[] running = ScreenDriver.ShownThrough(main, "JobRunning"), stopped = ScreenDriver.ShownThrough(main, "JobStopped");
            Func<bool[]> shown = () => m_Program.OnUi(() => new[] { running.All(p => p.VisibleDynamicsValue), stopped.All(p => p.VisibleDynamicsValue) });

            // The calculator text fades with Calc_Timer: grey 255-5n for n up to 50, black above.
            m_Program.OnUi(() => tags.Calc_Timer.Value = 10);
            Assert.Equal(Color.FromArgb(205, 205, 205).ToArgb(), m_Program.OnUi(() => calculatorText.Foreground.ToArgb()));
            m_Program.OnUi(() => tags.Calc_Timer.Value = 80);
            Assert.Equal(Color.Black.ToArgb(), m_Program.OnUi(() => calculatorText.Foreground.ToArgb()));

            // The white tab of the screen shown (Global_CurrentScreen) is the one visible.
            m_Program.OnUi(() => tags.Global_CurrentScreen.Value = 2);
            Assert.Equal(new[] { true, false }, m_Program.OnUi(() => new[] { job.IsShown, hammer.IsShown }));
            m_Program.OnUi(() => tags.Global_CurrentScreen.Value = 6);
            Assert.Equal(new[] { false, true }, m_Program.OnUi(() => new[] { job.IsShown, hammer.IsShown }));
            Assert.Same(hammer, m_Program.OnUi(() => main.GetPrimitiveAt(new Point(hammer.Left + 2, hammer.Top + 2))));

            // Through the project's expressions: the stage readouts while a job runs, the status text while stopped.
            Assert.NotEmpty(running);
            Assert.NotEmpty(stopped);
            m_Program.OnUi(() => tags.RT_CurrentStage.Value = 2);
            Assert.Equal(new[] { true, false }, shown());
            m_Program.OnUi(() => tags.RT_CurrentStage.Value = 0);
            Assert.Equal(new[] { false, true }, shown());
        }

        [Fact]
        public void CalculatorKeys_RunTheirScriptHandler_WithTheButtonsAdapterAsSender()
        {
            Screen calculator = m_Program.OnUi(() => { Globals.Calculator.Show(); return Globals.Calculator.AdaptedObject; });
            try
            {
                foreach (string key in new[] { "m_btnC", "m_btn7", "m_btn2" })
                    m_Panel.Touch(calculator, key);
                Assert.Equal("72", m_Program.OnUi(() => ((TextBox)ScreenDriver.Primitive(calculator, "m_Display")).Text));
                Assert.Equal("72", m_Program.OnUi(() => Globals.Tags.Calc_Display.Value.ToString()));
            }
            finally
            {
                m_Program.OnUi(() => Globals.Main_Screen.Show());
            }
        }

        [Fact]
        public void EntryField_TouchOpensValueEntry_WritesTheTag_AndRefusesValuesOutsideItsLimits()
        {
            Screen setup = m_Panel.Show(() => Globals.Job_Setup);
            AnalogNumeric stage = (AnalogNumeric)ScreenDriver.Primitive(setup, "m_numStage");
            m_Program.OnUi(() => Globals.Tags.Job_StageIndex.Value = 3);
            // Below MinValue, above MaxValue, then a value within them.
            string[] entries = { "0", "101", "12" };
            double[] written = new double[entries.Length];
            bool closed = false;

            // The entry box is modal: it is filled in from a timer while it is open.
            m_Program.OnUi(() =>
            {
                Timer typist = new Timer { Interval = 100 };
                int step = 0;
                typist.Tick += delegate
                {
                    System.Windows.Forms.Form box = Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Controls.ContainsKey("Input"));
                    if (box == null)
                        return;
                    // Typed on the keypad: the first key replaces the value that the box opens with; then C clears.
                    foreach (char key in (step == 0 ? "" : "C") + entries[step])
                        ((System.Windows.Forms.Button)box.Controls[key.ToString()]).PerformClick();
                    ((System.Windows.Forms.Button)box.Controls["OK"]).PerformClick();
                    written[step] = Globals.Tags.Job_StageIndex.Value.ToDouble();
                    if (++step == entries.Length)
                        typist.Dispose();
                };
                typist.Start();
                m_Panel.Touch(setup, "m_numStage");
                closed = !Application.OpenForms.Cast<System.Windows.Forms.Form>().Any(f => f.Controls.ContainsKey("Input"));
            });

            Assert.True(closed);
            Assert.Equal(new double[] { 3, 3, 12 }, written);
            Assert.Equal("12", m_Program.OnUi(() => stage.DisplayText));
        }
    }
}
