using System;
using System.Linq;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.Tests.Support;
using Xunit;
using Screen = Peldevio.ApplicationFramework.Controls.Controls.Form;

namespace Peldevio.Tests.Screens
{
    /// <summary>The home overview and the job screens: stage entry, stepping and copy, the 20-stage summary pages, the totals.</summary>
    [Collection(ProgramCollection.Name)]
    public class JobScreensTests
    {
        private readonly ScreenDriver m_Panel;

        public JobScreensTests(ProgramFixture program)
        {
            m_Panel = new ScreenDriver(program);
        }

        [Fact]
        public void MainScreen_MarksHome_ShowsTheLiveValues_AndTheRowsAndRateOrConcentrationTheUnitAndModeCallFor()
        {
            Peldevio.ApplicationFramework.Generated.Tags tags = Globals.Tags;
            // Main is opened from another screen so that opening it sets the current-screen tag,
            // checked as 1.
            m_Panel.Show(() => Globals.Job_Setup);
            m_Panel.OnUi(() => { tags.HardwareSetupUnitType.Value = 10; tags.Chem_Chem7Type.Value = 1; tags.RT_Chem7Total.Value = 123.5; tags.Global_ConcentrationsSelected.Value = false; });
            Screen main = m_Panel.Show(() => Globals.Main_Screen);
            Assert.Equal(1, m_Panel.OnUi(() => (int)tags.Global_CurrentScreen.Value));
            Assert.Equal(123.5, m_Panel.Number(main, "RT_Chem7Total"));
            // m_AnalogNumeric25 is a chemical 7 row, so it shows only for unit type 10.
            Assert.True(m_Panel.IsShown(main, "m_AnalogNumeric25"));

            // Chemicals 7-12 are CT-10 rows only.
            m_Panel.OnUi(() => { tags.HardwareSetupUnitType.Value = 5; Globals.Expressions.ReevaluateNow(); });
            Assert.False(m_Panel.IsShown(main, "m_AnalogNumeric25"));

            // The splash screen's timer switches the rate readouts to concentrations.
            m_Panel.OnUi(() => { tags.HardwareSetupUnitType.Value = 10; tags.Global_ConcentrationsSelected.Value = true; });
            // The rows switch on a timer tick, not on the tag change, so the test waits instead of
            // asserting at once.
            m_Panel.WaitUntil(() => m_Panel.IsShown(main, "m_C7PPT"), "the splash screen's timer shows the concentrations");
            Assert.Equal(new[] { true, false }, new[] { m_Panel.IsShown(main, "m_C7PPT"), m_Panel.IsShown(main, "m_C7Rate") });
            // With Units_LiquidChem not yet set, the rate unit of chemical 7 is 0. Setting it to 1
            // gives 2 below.
            Assert.Equal(0, m_Panel.OnUi(() => (int)tags.RateUnitsChem7.Value));
            m_Panel.OnUi(() => { tags.Units_LiquidChem.Value = 1; tags.Global_ConcentrationsSelected.Value = false; });
            m_Panel.WaitUntil(() => m_Panel.IsShown(main, "m_C7Rate"), "the splash screen's timer shows the rates");
            Assert.Equal(new[] { false, true }, new[] { m_Panel.IsShown(main, "m_C7PPT"), m_Panel.IsShown(main, "m_C7Rate") });
            // A liquid chemical in litres: L/min.
            Assert.Equal(2, m_Panel.OnUi(() => (int)tags.RateUnitsChem7.Value));
        }

        [Fact]
        public void JobSetup_OpensOnStageOne_StepsWithinOneTo100_AndCopiesAStageToTheNext()
        {
            Peldevio.ApplicationFramework.Generated.Tags tags = Globals.Tags;
            // A stage index of 0 is raised to 1 when the screen opens. Job_Setup then sets the
            // current-screen tag to 2.
            m_Panel.OnUi(() => tags.Job_StageIndex.Value = 0);
            Screen setup = m_Panel.Show(() => Globals.Job_Setup);
            Assert.Equal(new[] { 1, 2 }, m_Panel.OnUi(() => new[] { (int)tags.Job_StageIndex.Value, (int)tags.Global_CurrentScreen.Value }));
            // Prev on stage 1 stays at 1, and Next on stage 100 stays at 100.
            m_Panel.Touch(setup, "m_btnPrev");
            Assert.Equal(1, m_Panel.OnUi(() => (int)tags.Job_StageIndex.Value));
            m_Panel.Touch(setup, "m_btnNext");
            Assert.Equal(2, m_Panel.OnUi(() => (int)tags.Job_StageIndex.Value));
            m_Panel.OnUi(() => tags.Job_StageIndex.Value = 100);
            m_Panel.Touch(setup, "m_btnNext");
            Assert.Equal(100, m_Panel.OnUi(() => (int)tags.Job_StageIndex.Value));

            m_Panel.OnUi(() => { tags.Job_StageIndex.Value = 5; tags.Job_Volume.Value = 250; tags.Job_Chem7Loading.Value = 1.5; });
            // The write log is shared. Counting its entries first limits the check to the writes
            // Copy makes.
            int before = ScreenDriver.Controller.Writes.Length;
            m_Panel.Touch(setup, "m_btnCopy");
            string[] written = ScreenDriver.Controller.Writes.Skip(before).Select(w => w.Key).ToArray();
            // The new stage index is written before the loadings, up to chemical 12. The volume
            // and loadings land in the registers of stage 6.
            Assert.Equal("Job_StageIndex", written.First());
            Assert.Contains("Job_Chem12Loading", written);
            Assert.Equal(new double[] { 6, 250, 1.5 }, new[] { "Job_StageIndex", "Job_Volume", "Job_Chem7Loading" }.Select(a => Convert.ToDouble(ScreenDriver.Register(a))));
            // Copy rests for 300 ms.
            DrawablePrimitive copy = ScreenDriver.Primitive(setup, "m_btnCopy");
            // Copy is disabled as soon as it is touched.
            Assert.False(m_Panel.OnUi(() => copy.IsEnabled));
            m_Panel.WaitUntil(() => copy.IsEnabled, "Copy is enabled again");
            Assert.True(m_Panel.OnUi(() => copy.IsEnabled));
            // Leaving the screen within the 300 ms gives Copy back at once.
            m_Panel.Touch(setup, "m_btnCopy");
            // Showing another screen while Copy rests re-enables it without waiting for the timer.
            m_Panel.Show(() => Globals.Main_Screen);
            Assert.True(m_Panel.OnUi(() => copy.IsEnabled));
        }

        [Fact]
        public void JobSetup_LoadingsOfChemicals7To12_ShowWithTheirOwnChemical()
        {
            Peldevio.ApplicationFramework.Generated.Tags tags = Globals.Tags;
            Screen setup = m_Panel.Show(() => Globals.Job_Setup);
            // A chemical type of 0 hides that chemical's loading. Any other type shows it.
            m_Panel.OnUi(() => { tags.HardwareSetupUnitType.Value = 10; tags.Chem_Chem6Type.Value = 0; tags.Chem_Chem9Type.Value = 2; tags.Chem_Chem10Type.Value = 0; Globals.Expressions.ReevaluateNow(); });
            Func<string, bool> shown = tag => m_Panel.OnUi(() => ScreenDriver.BoundTo(setup, tag, "Value").IsShown);
            Assert.Equal(new[] { false, true, false }, new[] { shown("Job_Chem6Loading"), shown("Job_Chem9Loading"), shown("Job_Chem10Loading") });
        }

        [Fact]
        public void JobSummary_ShowsTwentyStagesFromTheBaseStage_AndPagesByTwentyRoundTheHundred()
        {
            Peldevio.ApplicationFramework.Generated.Tags tags = Globals.Tags;
            // m_Text24 on Job_Setup opens the summary. The same name on the summary opens the
            // totals.
            m_Panel.Touch(m_Panel.Show(() => Globals.Job_Setup), "m_Text24");
            Screen summary = m_Panel.Current;
            Assert.IsType<Job_Summary>(summary);
            m_Panel.OnUi(() => { tags.JobSummary_BaseStage.Value = 1; tags.JobSummary_VolumeOfBaseStgPlus12.Value = 7.5; });
            // Next20 moves the base stage by 20, from 1 to 21.
            m_Panel.Touch(summary, "m_btnNext20");
            Assert.Equal(21, m_Panel.OnUi(() => (int)tags.JobSummary_BaseStage.Value));
            m_Panel.OnUi(() => Globals.Expressions.ReevaluateNow());
            Func<string, double> stage = name => m_Panel.OnUi(() => ((AnalogNumeric)ScreenDriver.Primitive(summary, name)).Value.ToDouble());
            // The rows show the base stage plus 0, 10 and 19: 21, 31 and 40.
            Assert.Equal(new double[] { 21, 31, 40 }, new[] { stage("m_numStagePlus0"), stage("m_numStagePlus10"), stage("m_numStagePlus19") });
            Assert.Equal(7.5, stage("m_AnalogNumeric23"));

            // Paging wraps around 100: from 81 the next page starts at 1 and the previous page of
            // 1 is 81. The caption pages like the button.
            m_Panel.OnUi(() => tags.JobSummary_BaseStage.Value = 81);
            m_Panel.Touch(summary, "m_txtNext20");
            Assert.Equal(1, m_Panel.OnUi(() => (int)tags.JobSummary_BaseStage.Value));
            m_Panel.Touch(summary, "m_btnPrev20");
            Assert.Equal(81, m_Panel.OnUi(() => (int)tags.JobSummary_BaseStage.Value));
            m_Panel.Touch(summary, "m_Text24");
            Assert.IsType<Job_Totals>(m_Panel.Current);
        }

        [Fact]
        public void JobTotals_ShowPlanAndActual_ResetClearsTheActuals_AndTheSwitchTogglesResetOnStart()
        {
            Peldevio.ApplicationFramework.Generated.Tags tags = Globals.Tags;
            Screen totals = m_Panel.Show(() => Globals.Job_Totals);
            m_Panel.OnUi(() => { tags.JobTotals_PlannedChem3Total.Value = 12; tags.JobTotals_ActualChem3Total.Value = 4; tags.JobTotals_ActualSuctionTotal.Value = 900; tags.JobTotals_ResetOnStart.Value = 0; });
            Assert.Equal(new double[] { 12, 4, 900 }, new[] { "JobTotals_PlannedChem3Total", "JobTotals_ActualChem3Total", "JobTotals_ActualSuctionTotal" }.Select(t => m_Panel.Number(totals, t)));

            // Reset clears every actual total, up to chemical 12, and leaves the planned totals
            // alone.
            m_Panel.Touch(totals, "m_btnReset");
            Assert.Equal(new double[] { 12, 0, 0 }, new[] { "JobTotals_PlannedChem3Total", "JobTotals_ActualChem3Total", "JobTotals_ActualSuctionTotal" }.Select(t => m_Panel.Number(totals, t)));
            Assert.Equal(0, Convert.ToDouble(ScreenDriver.Register("JobTotals_ActualChem12Total")));

            // Each touch of the switch flips ResetOnStart.
            m_Panel.Touch(totals, "m_MultiPicture7");
            Assert.True(m_Panel.OnUi(() => (bool)tags.JobTotals_ResetOnStart.Value));
            m_Panel.Touch(totals, "m_MultiPicture7");
            Assert.False(m_Panel.OnUi(() => (bool)tags.JobTotals_ResetOnStart.Value));
            // m_Text4 steps back: totals to summary, then summary to setup.
            m_Panel.Touch(totals, "m_Text4");
            Assert.IsType<Job_Summary>(m_Panel.Current);
            m_Panel.Touch(m_Panel.Current, "m_Text4");
            Assert.IsType<Job_Setup>(m_Panel.Current);
        }
    }
}
