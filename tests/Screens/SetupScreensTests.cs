using System;
using System.Linq;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.Tests.Support;
using Xunit;
using ComboBox = Peldevio.ApplicationFramework.Controls.Controls.ComboBox;
using Screen = Peldevio.ApplicationFramework.Controls.Controls.Form;

namespace Peldevio.Tests.Screens
{
    /// <summary>
    /// The set-up and diagnostic screens: chemicals 1-12 with Auto/Manual, chemical calibration, unit type and the
    /// hardware screens, tank-level calibration and PID, display units, the chemical and digital-input diagnostics.
    /// </summary>
    [Collection(ProgramCollection.Name)]
    public class SetupScreensTests
    {
        private readonly ScreenDriver m_Panel;

        public SetupScreensTests(ProgramFixture program)
        {
            m_Panel = new ScreenDriver(program);
        }

        private static Peldevio.ApplicationFramework.Generated.Tags Tags
        {
            get { return Globals.Tags; }
        }

        /// <summary>
        /// The delegate is evaluated on the UI thread, then the value is cast to int.
        /// </summary>
        private int Int(Func<VariantValue> tag)
        {
            return m_Panel.OnUi(() => (int)tag());
        }

        // A choice in a drop-down list, taken when the screen validates its entries.
        private void Choose(Screen screen, string tag, int index)
        {
            m_Panel.OnUi(() =>
            {
                // Setting the selection alone is not enough; ValidateChildren makes the screen
                // take it.
                ScreenDriver.ControlBoundTo<ComboBox>(screen, tag).SelectedIndex = index;
                screen.ValidateChildren();
            });
        }

        [Fact]
        public void ChemicalSetup_ButtonsSwitchManualAndAuto_OnBothPages()
        {
            m_Panel.OnUi(() =>
            {
                // Statuses 0, 2 and 1 give three different starting points for the buttons.
                Tags.HardwareSetupUnitType.Value = 10;
                Tags.Chem_Chem1Type.Value = Tags.Chem_Chem2Type.Value = Tags.Chem_Chem7Type.Value = 1;
                Tags.RT_Chem1Status.Value = 0;
                Tags.RT_Chem2Status.Value = 2;
                Tags.RT_Chem7Status.Value = 1;
            });
            Screen first = m_Panel.Show(() => Globals.Chemical_Setup);
            // Re-evaluated now, so shown and text expressions reflect the tags just set before
            // anything is touched.
            m_Panel.OnUi(() => Globals.Expressions.ReevaluateNow());
            Assert.Equal(6, Int(() => Tags.Global_CurrentScreen.Value));
            // 0 goes to 1 (Auto), and a second touch goes back to 0.
            m_Panel.Touch(first, "m_btnChem1");
            Assert.Equal(1, Int(() => Tags.RT_Chem1Status.Value));
            Assert.Equal("Auto", m_Panel.OnUi(() => ((TextRenderableControlCF)ScreenDriver.Primitive(first, "m_btnChem1")).DisplayText));
            m_Panel.Touch(first, "m_btnChem1");
            Assert.Equal(0, Int(() => Tags.RT_Chem1Status.Value));
            // Status 2 also goes to 0.
            m_Panel.Touch(first, "m_btnChem2");
            Assert.Equal(0, Int(() => Tags.RT_Chem2Status.Value));

            m_Panel.Touch(first, "m_btnNext6");
            Screen second = m_Panel.Current;
            Assert.IsType<Chemical_Setup2>(second);
            // The second page's expressions are re-evaluated for its own buttons.
            m_Panel.OnUi(() => Globals.Expressions.ReevaluateNow());
            m_Panel.Touch(second, "m_btnChem7");
            Assert.Equal(0, Int(() => Tags.RT_Chem7Status.Value));
            m_Panel.Touch(second, "m_btnPrev6");
            Assert.IsType<Chemical_Setup>(m_Panel.Current);
            // Back on each page walks the screen history.
            m_Panel.Touch(m_Panel.Current, "m_Text2");
            Assert.IsType<Chemical_Setup2>(m_Panel.Current);
            m_Panel.Touch(m_Panel.Current, "m_Text2");
            Assert.IsType<Chemical_Setup>(m_Panel.Current);
        }

        [Fact]
        public void ChemicalSetup_BulkDensityOfADryChemicalAndTheBaseFluidChoice_ReachTheController()
        {
            // Type 2 is the chemical that shows a bulk density.
            m_Panel.OnUi(() => { Tags.HardwareSetupUnitType.Value = 5; Tags.Chem_Chem1Type.Value = 2; Tags.Chem_Chem1BaseFluid.Value = 0; });
            Screen setup = m_Panel.Show(() => Globals.Chemical_Setup);
            m_Panel.OnUi(() => Globals.Expressions.ReevaluateNow());
            AnalogNumeric density = (AnalogNumeric)ScreenDriver.BoundTo(setup, "Chem_Chem1BulkDensity", "Value");
            Assert.True(m_Panel.OnUi(() => density.IsShown));
            Assert.Null(m_Panel.OnUi(() => density.EnterValue("62.5")));
            Assert.Equal(62.5, Convert.ToDouble(ScreenDriver.Register("Chem_Chem1BulkDensity")));

            // "Blender" in chemical 1's CT-5 base-fluid list.
            m_Panel.OnUi(() => setup.Controls.OfType<ComboBox>().Single(c => c.Name == "m_boxCT5Base1").SelectedIndex = 1);
            // No ValidateChildren here; the register is expected to change on the selection alone.
            Assert.Equal(1, Convert.ToDouble(ScreenDriver.Register("Chem_Chem1BaseFluid")));
        }

        [Fact]
        public void ChemicalCalibration_FromHardwareSetup_ShowsTheChannelsParameters_AndOpensItsPid()
        {
            m_Panel.OnUi(() => { Tags.ChemSetup_Channel.Value = 4; Tags.ChemSetup_KFactor.Value = 120; });
            m_Panel.Touch(m_Panel.Show(() => Globals.Hardware_Setup), "m_picLiqAdds");
            Screen calibration = m_Panel.Current;
            Assert.IsType<Chemical_Calibration>(calibration);
            Assert.Equal(120, m_Panel.Number(calibration, "ChemSetup_KFactor"));
            Assert.Equal(4, m_Panel.Number(calibration, "ChemSetup_Channel"));

            m_Panel.Touch(calibration, "m_btnGoToPID");
            Assert.IsType<Chemical_PID>(m_Panel.Current);
            // Opening the PID screen copies the calibration channel (4) into PIDChem_ChemIndex.
            Assert.Equal(4, Int(() => Tags.PIDChem_ChemIndex.Value));
            // Zeroed so the next check shows that manual control writes the channel again.
            m_Panel.OnUi(() => Tags.PIDChem_ChemIndex.Value = 0);
            m_Panel.Touch(m_Panel.Show(() => Globals.Chemical_Calibration), "m_btnGoToManual");
            Assert.IsType<Chemical_Manual_Ctrl>(m_Panel.Current);
            Assert.Equal(4, Int(() => Tags.PIDChem_ChemIndex.Value));
            m_Panel.Touch(m_Panel.Show(() => Globals.Chemical_Calibration), "m_Text15");
            Assert.IsType<Hardware_Setup>(m_Panel.Current);
        }

        [Fact]
        public void HardwareSetup_UnitTypeChoiceSetsTheUnit_AndShowsTheTankOnlyForCT5()
        {
            Screen hardware = m_Panel.Show(() => Globals.Hardware_Setup);
            // Index 2 sets unit type 10 and index 0 sets 5; the tank picture is hidden for 10.
            Choose(hardware, "HardwareSetupUnitType", 2);
            Assert.Equal(10, Int(() => Tags.HardwareSetupUnitType.Value));
            Assert.False(m_Panel.IsShown(hardware, "m_picTubLevel"));
            Choose(hardware, "HardwareSetupUnitType", 0);
            Assert.Equal(5, Int(() => Tags.HardwareSetupUnitType.Value));
            // With unit type 5 the tank picture is shown again, so the later touch on it can land.
            m_Panel.Touch(hardware, "m_Picture3");
            Assert.IsType<Discharge>(m_Panel.Current);
            m_Panel.Touch(m_Panel.Show(() => Globals.Hardware_Setup), "m_Picture8");
            Assert.IsType<Suction>(m_Panel.Current);
            m_Panel.Touch(m_Panel.Show(() => Globals.Hardware_Setup), "m_picTubLevel");
            Assert.IsType<Tub_Level_Cal>(m_Panel.Current);
            // m_Text15 leads back to Hardware Setup, where the network picture is touched.
            m_Panel.Touch(m_Panel.Current, "m_Text15");
            m_Panel.Touch(m_Panel.Current, "m_picNetwork");
            Assert.IsType<Network_Settings>(m_Panel.Current);
        }

        [Fact]
        public void TankLevelCalibration_TakesMinAndMaxFromTheLiveCount_AndSaveAsksTheController()
        {
            Screen tank = m_Panel.Show(() => Globals.Tub_Level_Cal);
            m_Panel.OnUi(() => Tags.TubLevel_CurrentCounts_Hidden.Value = 812);
            // Min and max take the live count at the moment of the touch: 812, then 3650.
            m_Panel.Touch(tank, "m_btmMin");
            m_Panel.OnUi(() => Tags.TubLevel_CurrentCounts_Hidden.Value = 3650);
            m_Panel.Touch(tank, "m_btnMax");
            Assert.Equal(new double[] { 812, 3650 }, new[] { m_Panel.Number(tank, "TubLevel_MinCounts"), m_Panel.Number(tank, "TubLevel_MaxCounts") });
            Assert.Equal(812, Convert.ToDouble(ScreenDriver.Register("TubLevel_MinCounts")));

            m_Panel.Touch(tank, "m_btnSave");
            // The register holds a boxed short, so the expected value must also be a short for
            // Equal to match.
            Assert.Equal((short)13, ScreenDriver.Register("ButtonPressed"));
        }

        [Fact]
        public void TankPid_EntriesReachTheController_AndBackReturnsToTheCalibration()
        {
            m_Panel.Touch(m_Panel.Show(() => Globals.Tub_Level_Cal), "m_btnGoToPID");
            Screen pid = m_Panel.Current;
            Assert.IsType<Tub_PID>(pid);
            foreach (var entry in new[] { Tuple.Create("PID_TubLevelKp", "2.5"), Tuple.Create("PID_TubLevelKi", "0.75"), Tuple.Create("PID_TubLevelMaxRate", "40") })
            {
                AnalogNumeric field = (AnalogNumeric)ScreenDriver.BoundTo(pid, entry.Item1, "Value");
                Assert.Null(m_Panel.OnUi(() => field.EnterValue(entry.Item2)));
                // Invariant parsing so "0.75" reads the same in every culture.
                Assert.Equal(double.Parse(entry.Item2, System.Globalization.CultureInfo.InvariantCulture), Convert.ToDouble(ScreenDriver.Register(entry.Item1)));
            }
            m_Panel.Touch(pid, "m_btnBack");
            Assert.IsType<Tub_Level_Cal>(m_Panel.Current);
        }

        [Fact]
        public void DisplayUnits_ChoicesSetTheUnitTags_AndTheSwitchTogglesConcentrations()
        {
            // Starts false, so the first touch gives true and the second false.
            m_Panel.OnUi(() => Tags.Global_ConcentrationsSelected.Value = false);
            Screen units = m_Panel.Show(() => Globals.Display_Units);
            Assert.Equal(6, Int(() => Tags.Global_CurrentScreen.Value));
            Choose(units, "Units_Pressure", 1);
            Assert.Equal(1, Int(() => Tags.Units_Pressure.Value));
            Choose(units, "Units_Pressure", 0);
            Assert.Equal(0, Int(() => Tags.Units_Pressure.Value));

            m_Panel.Touch(units, "m_MultiPicture7");
            Assert.True(m_Panel.OnUi(() => (bool)Tags.Global_ConcentrationsSelected.Value));
            m_Panel.Touch(units, "m_MultiPicture7");
            Assert.False(m_Panel.OnUi(() => (bool)Tags.Global_ConcentrationsSelected.Value));
        }

        [Fact]
        public void AlarmSetup_HydrationRateBox_EnablesTheHydrationRateAlarm_NotTheHydraulicPressureOne()
        {
            m_Panel.OnUi(() => { Tags.Active_HydrationRate.Value = 0; Tags.Active_HydPressures.Value = 0; });
            Screen setup = m_Panel.Show(() => Globals.Alarm_Setup);
            // The box is found by its caption and checked directly, not by a touch.
            m_Panel.OnUi(() => setup.Controls.OfType<System.Windows.Forms.CheckBox>().Single(c => c.Text == "Hydration Rate").Checked = true);
            Assert.Equal(new[] { true, false }, m_Panel.OnUi(() => new[] { (bool)Tags.Active_HydrationRate.Value, (bool)Tags.Active_HydPressures.Value }));
        }

        [Fact]
        public void Diagnostic_ShowsEachChemicalsLiveValues_AndLeadsToTheHmiDiagnostics()
        {
            m_Panel.OnUi(() => { Tags.RT_Chem4DAC.Value = 2048; Tags.RT_Chem11TargetRate.Value = 3.25; });
            Screen diagnostic = m_Panel.Show(() => Globals.Diagnostic);
            Assert.Equal(6, Int(() => Tags.Global_CurrentScreen.Value));
            Assert.Equal(new[] { 2048, 3.25 }, new[] { m_Panel.Number(diagnostic, "RT_Chem4DAC"), m_Panel.Number(diagnostic, "RT_Chem11TargetRate") });
            m_Panel.Touch(diagnostic, "m_Text41");
            Assert.IsType<Diagnostics>(m_Panel.Current);
        }

        [Fact]
        public void DigitalInput_NextAndPreviousStepThroughChannels1To24Round_AndBackGoesToTheIoScreen()
        {
            Screen input = m_Panel.Show(() => Globals.Classic_Chemical_DI);
            // From 23, Next gives 24 and then wraps to 1; Previous from 1 wraps to 24.
            m_Panel.OnUi(() => Tags.Din_Channel_Acc.Value = 23);
            m_Panel.Touch(input, "m_btnNext");
            Assert.Equal(24, Int(() => Tags.Din_Channel_Acc.Value));
            m_Panel.Touch(input, "m_btnNext");
            Assert.Equal(1, Int(() => Tags.Din_Channel_Acc.Value));
            Assert.Equal(1, m_Panel.Number(input, "Din_Channel_Acc"));
            m_Panel.Touch(input, "m_btnPrevious");
            Assert.Equal(24, Int(() => Tags.Din_Channel_Acc.Value));
            m_Panel.Touch(input, "m_txtBack");
            Assert.IsType<Classic_Chemical_IO>(m_Panel.Current);
        }
    }
}
