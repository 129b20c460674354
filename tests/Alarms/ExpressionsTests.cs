using System;
using System.Linq;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.Expressions;
using Peldevio.Tests.Screens;
using Peldevio.Tests.Support;
using Xunit;

namespace Peldevio.Tests.Alarming
{
    /// <summary>The Expressions object where screens bind to it: visibility rules that also read tags other than the bound one.</summary>
    [Collection(ProgramCollection.Name)]
    public class ExpressionsTests
    {
        private readonly ProgramFixture m_Program;
        private readonly ScreenDriver m_Panel;

        public ExpressionsTests(ProgramFixture program)
        {
            m_Program = program;
            m_Panel = new ScreenDriver(program);
        }

        [Fact]
        public void VisibilityRule_FollowsTheBoundTagAndTheOtherTagsItsExpressionReads()
        {
            // Chemical 6 is on and the unit type is 5. The rule shows the field only on a CT10
            // unit, so it starts hidden.
            ScreenDriver.SetControllerValues("Chem_Chem6Type = 1", "HardwareSetupUnitType = 5");
            DrawablePrimitive field = m_Program.OnUi(() =>
            {
                Globals.Tags.Chem_Chem6Type.Read();
                Globals.Tags.HardwareSetupUnitType.Read();
                Globals.Job_Setup.Show();
                // Takes the first primitive whose visibility runs through the IsChem6EnabledCT10
                // expression.
                return ScreenDriver.ShownThrough(m_Program.Screens.CurrentScreen, "IsChem6EnabledCT10").First();
            });
            // Visibility follows the tag change later, so it is waited for rather than asserted at
            // once.
            m_Panel.WaitUntil(() => !field.VisibleDynamicsValue, "the field is hidden on a CT5 unit");

            // Only the unit type changes, which the binding is not bound to: the manager re-evaluates the rule.
            ScreenDriver.SetControllerValues("HardwareSetupUnitType = 10");
            m_Program.OnUi(() => Globals.Tags.HardwareSetupUnitType.Read());
            m_Panel.WaitUntil(() => field.VisibleDynamicsValue, "the field shows on a CT10 unit");

            // Back on a CT10 unit, turning chemical 6 off hides the field again: both tags take
            // part in the rule.
            ScreenDriver.SetControllerValues("Chem_Chem6Type = 0");
            m_Program.OnUi(() => Globals.Tags.Chem_Chem6Type.Read());
            m_Panel.WaitUntil(() => !field.VisibleDynamicsValue, "the field hides for a chemical that is off");
        }

        [Fact]
        public void Evaluate_RunsTheNamedExpression_AndRejectsAnUnknownName()
        {
            // test3 returns its input, 7 in and 7 out. An unknown name throws ArgumentException.
            Assert.Equal(new VariantValue(7), m_Program.OnUi(() => ExpressionManager.Evaluate("test3", 7)));
            Assert.Throws<ArgumentException>(() => ExpressionManager.Evaluate("NoSuchExpression", 1));
        }
    }
}
