using System;
using System.Linq;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.Expressions;
using Peldevio.Tests.Support;
using Xunit;

namespace Peldevio.Tests.Alarming
{
    /// <summary>The Expressions object where screens bind to it: visibility rules that also read tags other than the bound one.</summary>
    [Collection(ProgramCollection.Name)]
    public class ExpressionsTests
    {
        private readonly ProgramFixture m_Program;

        public ExpressionsTests(ProgramFixture program)
        {
            m_Program = program;
        }

        [Fact]
        public void VisibilityRule_FollowsTheBoundTagAndTheOtherTagsItsExpressionReads()
        {
            Operator.SetControllerValues("Chem_Chem6Type = 1", "HardwareSetupUnitType = 5");
            DrawablePrimitive field = m_Program.OnUi(() =>
            {
                Globals.Tags.Chem_Chem6Type.Read();
                Globals.Tags.HardwareSetupUnitType.Read();
                Globals.Job_Setup.Show();
                return m_Program.Screens.CurrentScreen.DrawingPrimitives.Cast<DrawablePrimitive>().First(p => p.DataBindings.OfType<DynamicBinding>()
                    .Any(b => b.PropertyName == "VisibleDynamicsValue" && b.Converter is BoolDynamicsConverterCF
                        && ((BoolDynamicsConverterCF)b.Converter).ExpressionName == "IsChem6EnabledCT10"));
            });
            Operator.WaitUntil(m_Program, () => !field.VisibleDynamicsValue, "the field is hidden on a CT5 unit");

            // Only the unit type changes, which the binding is not bound to: the manager re-evaluates the rule.
            Operator.SetControllerValues("HardwareSetupUnitType = 10");
            m_Program.OnUi(() => Globals.Tags.HardwareSetupUnitType.Read());
            Operator.WaitUntil(m_Program, () => field.VisibleDynamicsValue, "the field shows on a CT10 unit");

            Operator.SetControllerValues("Chem_Chem6Type = 0");
            m_Program.OnUi(() => Globals.Tags.Chem_Chem6Type.Read());
            Operator.WaitUntil(m_Program, () => !field.VisibleDynamicsValue, "the field hides for a chemical that is off");
        }

        [Fact]
        public void Evaluate_RunsTheNamedExpression_AndRejectsAnUnknownName()
        {
            Assert.Equal(new VariantValue(7), m_Program.OnUi(() => ExpressionManager.Evaluate("test3", 7)));
            Assert.Throws<ArgumentException>(() => ExpressionManager.Evaluate("NoSuchExpression", 1));
        }
    }
}
