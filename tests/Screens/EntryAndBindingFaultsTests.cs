using System;
using System.Linq;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.Tests.Support;
using Xunit;
using ComboBox = Peldevio.ApplicationFramework.Controls.Controls.ComboBox;
using Screen = Peldevio.ApplicationFramework.Controls.Controls.Form;

namespace Peldevio.Tests.Screens
{
    /// <summary>A field shows what its tag took; control bindings follow their expressions; a choice is committed when made.</summary>
    [Collection(ProgramCollection.Name)]
    public class EntryAndBindingFaultsTests
    {
        private readonly ScreenDriver m_Panel;

        public EntryAndBindingFaultsTests(ProgramFixture program)
        {
            // The program fixture is shared by the whole collection. Each test gets its own driver
            // over it.
            m_Panel = new ScreenDriver(program);
        }

        private static Peldevio.ApplicationFramework.Generated.Tags Tags
        {
            get { return Globals.Tags; }
        }

        [Fact]
        public void JobSetup_StageEntryOf4Point5_Writes4_AndShows4()
        {
            // The program is shared, so the test saves the current screen and the tag value and
            // restores both at the end.
            Screen previous = m_Panel.Current;
            Screen setup = m_Panel.Show(() => Globals.Job_Setup);
            VariantValue before = m_Panel.OnUi(() => Tags.Job_StageIndex.Value);
            AnalogNumeric stage = (AnalogNumeric)ScreenDriver.BoundTo(setup, "Job_StageIndex", "Value");
            // A null result means the entry was accepted. 4.5 ends up as 4 in both the controller
            // register and the display.
            Assert.Null(m_Panel.OnUi(() => stage.EnterValue("4.5")));
            Assert.Equal(4, Convert.ToInt32(ScreenDriver.Register("Job_StageIndex")));
            Assert.Equal("4", m_Panel.OnUi(() => stage.DisplayText));
            m_Panel.OnUi(() => Tags.Job_StageIndex.Value = before);
            m_Panel.Show(() => previous.Adapter);
        }

        [Fact]
        public void ChemicalSetup_BaseRateBoxes_FollowTheUnitType()
        {
            Screen previous = m_Panel.Current;
            VariantValue[] before = m_Panel.OnUi(() => new[] { Tags.HardwareSetupUnitType.Value, Tags.Chem_Chem1Type.Value });
            // The tags are set before the screen opens, so its bindings start from unit type 5.
            m_Panel.OnUi(() => { Tags.HardwareSetupUnitType.Value = 5; Tags.Chem_Chem1Type.Value = 1; });
            Screen setup = m_Panel.Show(() => Globals.Chemical_Setup);
            Func<bool[]> shown = () => new[] { "m_boxCT5Base1", "m_boxCT10Base1" }.Select(n => setup.Controls.OfType<ComboBox>().Single(c => c.Name == n).Visible).ToArray();
            // Reevaluating at once makes the visibility follow the tags without waiting for the
            // expression cycle.
            m_Panel.OnUi(() => Globals.Expressions.ReevaluateNow());
            Assert.Equal(new[] { true, false }, m_Panel.OnUi(shown));
            m_Panel.OnUi(() => { Tags.HardwareSetupUnitType.Value = 10; Globals.Expressions.ReevaluateNow(); });
            Assert.Equal(new[] { false, true }, m_Panel.OnUi(shown));
            m_Panel.OnUi(() => { Tags.HardwareSetupUnitType.Value = before[0]; Tags.Chem_Chem1Type.Value = before[1]; Globals.Expressions.ReevaluateNow(); });
            m_Panel.Show(() => previous.Adapter);
        }

        [Fact]
        public void HardwareSetup_UnitTypeChoice_ReachesItsTagOnTheScreen()
        {
            Screen previous = m_Panel.Current;
            VariantValue before = m_Panel.OnUi(() => Tags.HardwareSetupUnitType.Value);
            m_Panel.OnUi(() => Tags.HardwareSetupUnitType.Value = 5);
            Screen hardware = m_Panel.Show(() => Globals.Hardware_Setup);
            // Index 2 of the unit type list stands for unit type 10. The choice is written at once
            // and does not leave the screen.
            m_Panel.OnUi(() => ScreenDriver.ControlBoundTo<ComboBox>(hardware, "HardwareSetupUnitType").SelectedIndex = 2);
            Assert.Equal(10, m_Panel.OnUi(() => (int)Tags.HardwareSetupUnitType.Value));
            Assert.Same(hardware, m_Panel.Current);
            m_Panel.OnUi(() => Tags.HardwareSetupUnitType.Value = before);
            m_Panel.Show(() => previous.Adapter);
        }
    }
}
