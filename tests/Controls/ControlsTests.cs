using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Generated;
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

        public ControlsTests(ProgramFixture program)
        {
            m_Program = program;
        }

        private static T Primitive<T>(Screen screen, string name) where T : DrawablePrimitive
        {
            return (T)screen.DrawingPrimitives.Single(p => p.Name == name);
        }

        // The primitives whose visibility goes through the named expression.
        private static DrawablePrimitive[] ShownThrough(Screen screen, string expression)
        {
            return screen.DrawingPrimitives.Where(p => p.DataBindings.OfType<DynamicBinding>().Any(b => b.PropertyName == "VisibleDynamicsValue"
                && b.Converter is BoolDynamicsConverterCF && ((BoolDynamicsConverterCF)b.Converter).ExpressionName == expression)).ToArray();
        }

        // A touch: press and release at the middle of the primitive, through the screen's own mouse handling.
        private static void Touch(Screen screen, DrawablePrimitive primitive)
        {
            Point center = new Point(primitive.Left + primitive.Width / 2, primitive.Top + primitive.Height / 2);
            foreach (string handler in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(screen, new object[] { new MouseEventArgs(MouseButtons.Left, 1, center.X, center.Y, 0) });
        }

        [Fact]
        public void Dynamics_ColourAndVisibilityFollowTheTags()
        {
            Screen main = m_Program.OnUi(() => { Globals.Main_Screen.Show(); return m_Program.CurrentScreen; });
            Peldevio.ApplicationFramework.Generated.Tags tags = Globals.Tags;
            Label calculatorText = Primitive<Label>(main, "m_txtCalc");
            Button job = Primitive<Button>(main, "m_btnJobWhite"), hammer = Primitive<Button>(main, "m_btnHammerWhite");
            DrawablePrimitive[] running = ShownThrough(main, "JobRunning"), stopped = ShownThrough(main, "JobStopped");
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
                m_Program.OnUi(() =>
                {
                    foreach (string key in new[] { "m_btnC", "m_btn7", "m_btn2" })
                        Touch(calculator, Primitive<Button>(calculator, key));
                });
                Assert.Equal("72", m_Program.OnUi(() => Primitive<TextBox>(calculator, "m_Display").Text));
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
            Screen setup = m_Program.OnUi(() => { Globals.Job_Setup.Show(); return m_Program.CurrentScreen; });
            AnalogNumeric stage = Primitive<AnalogNumeric>(setup, "m_numStage");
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
                    box.Controls["Input"].Text = entries[step];
                    ((System.Windows.Forms.Button)box.Controls["OK"]).PerformClick();
                    written[step] = Globals.Tags.Job_StageIndex.Value.ToDouble();
                    if (++step == entries.Length)
                        typist.Dispose();
                };
                typist.Start();
                Touch(setup, stage);
                closed = !Application.OpenForms.Cast<System.Windows.Forms.Form>().Any(f => f.Controls.ContainsKey("Input"));
            });

            Assert.True(closed);
            Assert.Equal(new double[] { 3, 3, 12 }, written);
            Assert.Equal("12", m_Program.OnUi(() => stage.DisplayText));
        }
    }
}
