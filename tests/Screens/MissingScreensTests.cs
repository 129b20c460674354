using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.AuditTrail;
using Peldevio.ApplicationFramework.Tools.OpcClient;
using Peldevio.Tests.Support;
using Xunit;
using Screen = Peldevio.ApplicationFramework.Controls.Controls.Form;

namespace Peldevio.Tests.Screens
{
    /// <summary>
    /// The Tub tab and the set-up screens it had no form for: Discharge, Suction and Network from Hardware_Setup, the
    /// chemical PID and manual control from Chemical_Calibration, HMI Diagnostics from Diagnostic.
    /// </summary>
    [Collection(ProgramCollection.Name)]
    public class MissingScreensTests : IDisposable
    {
        /// <summary>
        /// Undo actions run by Dispose in list order; Remember inserts at the front, so the newest
        /// runs first and a tag remembered twice ends at the value it had before the test.
        /// </summary>
        private readonly ScreenDriver m_Panel;
        private readonly List<Action> m_Restore = new List<Action>();

        public MissingScreensTests(ProgramFixture program)
        {
            m_Panel = new ScreenDriver(program);
        }

        public void Dispose()
        {
            // xUnit disposes each test's instance, so every test puts back the tags it touched, on
            // the UI thread where tag values are read and written.
            m_Panel.OnUi(() => m_Restore.ForEach(restore => restore()));
        }

        // The controller takes these "name = value" lines and the panel reads them at once, as its next poll would; the
        // tags get their values back after the test.
        private void Given(params string[] lines)
        {
            // Only the text before the first '=' names the tag. It is remembered before the
            // controller's value arrives, so the saved value is the one from before the test.
            foreach (string line in lines)
                Remember(line.Split('=')[0].Trim());
            ScreenDriver.SetControllerValues(lines);
            m_Panel.OnUi(() => Globals.Tags.ReadAll());
        }

        private void Remember(string tag)
        {
            // The tag name must be a property of Globals.Tags; otherwise GetProperty returns null
            // and this line throws.
            GlobalDataItem item = (GlobalDataItem)Globals.Tags.GetType().GetProperty(tag).GetValue(Globals.Tags, null);
            VariantValue value = m_Panel.OnUi(() => item.Value);
            m_Restore.Insert(0, () => item.Value = value);
        }

        private Screen Open(Func<IScreenAdapter> opener, string touched)
        {
            // Shows the opener, touches the named object on it, and returns whatever screen is
            // current after the touch.
            m_Panel.Touch(m_Panel.Show(opener), touched);
            return m_Panel.Current;
        }

        private string Text(Screen screen, string tag, string property = "Text")
        {
            // BoundTo takes the single object binding that property to the tag. Some readouts bind
            // "Value" rather than "Text".
            return m_Panel.OnUi(() => ((TextBase)ScreenDriver.BoundTo(screen, tag, property)).DisplayText);
        }

        // Enters the text in the tag's field: the value reaches the controller; returns the newest audit-trail entry.
        private AuditTrailEntry Enter(Screen screen, string tag, string text)
        {
            // Remembered before entry, so Dispose undoes the write.
            Remember(tag);
            AnalogNumeric field = (AnalogNumeric)ScreenDriver.BoundTo(screen, tag, "Value");
            // EnterValue gives null when the entry is accepted and a non-null result when it is
            // refused.
            Assert.Null(m_Panel.OnUi(() => field.EnterValue(text)));
            // Invariant parsing keeps "72.5" from being read with a comma-decimal culture.
            Assert.Equal(double.Parse(text, CultureInfo.InvariantCulture), Convert.ToDouble(ScreenDriver.Register(tag)));
            // The entry is expected to be the newest in the audit trail; Single fails unless
            // exactly one comes back.
            return Globals.AuditTrail.GetEntries(1).Single();
        }

        private void Refused(Screen screen, string tag, params string[] texts)
        {
            AnalogNumeric field = (AnalogNumeric)ScreenDriver.BoundTo(screen, tag, "Value");
            // Every text must be refused.
            foreach (string text in texts)
                Assert.NotNull(m_Panel.OnUi(() => field.EnterValue(text)));
        }

        private void Back(Screen screen, Type opener)
        {
            // m_lblBack must be shown and enabled, or Touch fails the test.
            m_Panel.Touch(screen, "m_lblBack");
            Assert.IsType(opener, m_Panel.Current);
        }

        [Fact]
        public void TubTab_ShowsTheTank_TakesTheLevelTargetIntoTheAuditTrail_AndIsMarkedAgainWhenHistoryReturnsToIt()
        {
            // Unit type 5 is what shows the Tub tab.
            Given("HardwareSetupUnitType = 5", "RT_TubLevel = 63.5", "Tub_Mode = 1");
            Screen tub = Open(() => Globals.Main_Screen, "m_btnTub");
            Assert.IsType<Tub_Level>(tub);
            Assert.Equal(63.5, m_Panel.Number(tub, "RT_TubLevel"));
            Assert.Equal("Automatic", Text(tub, "Tub_Mode"));
            AuditTrailEntry entry = Enter(tub, "Tub_Target", "72.5");
            Assert.Equal(new[] { "Tub_Target", "72.5" }, new[] { entry.ObjectName, entry.Text });

            // More, then m_Button16 (history back) returns to Tub, which must set the
            // current-screen tag to 4 again.
            m_Panel.Touch(tub, "m_btnHammer");
            m_Panel.Touch(m_Panel.Current, "m_Button16");
            Assert.IsType<Tub_Level>(m_Panel.Current);
            Assert.Equal(4, m_Panel.OnUi(() => (int)Globals.Tags.Global_CurrentScreen.Value));
        }

        [Fact]
        public void Discharge_ShowsItsMeters_TakesAverageCountsOf1To255Only_AndBackReturnsToHardwareSetup()
        {
            Given("HardwareSetupUnitType = 5", "Discharge_PrimaryKfactor = 31.2", "Units_Suction_Discharge = 2");
            Screen discharge = Open(() => Globals.Hardware_Setup, "m_Picture3");
            Assert.IsType<Discharge>(discharge);
            Assert.Equal(31.2, m_Panel.Number(discharge, "Discharge_PrimaryKfactor"));
            Assert.Equal("K-Factors (pulses / bbl)", Text(discharge, "Units_Suction_Discharge"));
            // 256, 0 and an empty entry fall outside 1 to 255.
            Refused(discharge, "Discharge_AvgCnts", "256", "0", "");
            Assert.Equal("Discharge_AvgCnts", Enter(discharge, "Discharge_AvgCnts", "12").ObjectName);
            Back(discharge, typeof(Hardware_Setup));
        }

        [Fact]
        public void Suction_TakesThePrimaryKfactorIntoTheAuditTrail_AndBackReturnsToHardwareSetup()
        {
            Given("HardwareSetupUnitType = 5", "Suction_CurrentValue = 11.5");
            Screen suction = Open(() => Globals.Hardware_Setup, "m_Picture8");
            Assert.IsType<Suction>(suction);
            Assert.Equal(11.5, m_Panel.Number(suction, "Suction_CurrentValue"));
            Assert.Equal(new AuditTrailDescriptionsForSuction_PrimaryKfactor().GetDescription(0), Enter(suction, "Suction_PrimaryKfactor", "41.25").ActionName);
            Back(suction, typeof(Hardware_Setup));
        }

        [Fact]
        public void NetworkSettings_TakesSerialOutputFormats0To3AndNamesThem_AndBackReturnsToHardwareSetup()
        {
            Given("Net_Address = 3", "Net_SerialOutput = 0");
            Screen network = Open(() => Globals.Hardware_Setup, "m_picNetwork");
            Assert.IsType<Network_Settings>(network);
            Assert.Equal(3, m_Panel.Number(network, "Net_Address"));
            // 4 is refused; 3, the highest format, is accepted and shown by name.
            Refused(network, "Net_SerialOutput", "4");
            Assert.Equal("Net_SerialOutput", Enter(network, "Net_SerialOutput", "3").ObjectName);
            Assert.Equal("WITS", Text(network, "Net_SerialOutput"));
            Back(network, typeof(Hardware_Setup));
        }

        [Fact]
        public void ChemicalPid_ShowsTheCalibratedChemical_TakesItsGains_ShowsRpmLimitsForAType2Feeder_AndBackReturns()
        {
            Given("ChemSetup_Channel = 4", "PIDChem_Type = 2", "PIDChem_Setpoint = 4.5");
            // Opening the PID screen writes the channel into this tag, so it is remembered here
            // instead of through Given.
            Remember("PIDChem_ChemIndex");
            Screen pid = Open(() => Globals.Chemical_Calibration, "m_btnGoToPID");
            Assert.IsType<Chemical_PID>(pid);
            Assert.Equal(new double[] { 4, 4.5 }, new[] { m_Panel.Number(pid, "PIDChem_ChemIndex"), m_Panel.Number(pid, "PIDChem_Setpoint") });
            Enter(pid, "PIDChem_Kp", "2.5");
            Assert.Equal("RPM Limits", Text(pid, "PIDChem_Type"));
            // A type 2 feeder shows only the RPM unit label.
            Assert.Equal(new[] { false, false, true }, new[] { "m_lblLPM", "m_lblGPM", "m_lblRPM" }.Select(unit => m_Panel.IsShown(pid, unit)));
            Back(pid, typeof(Chemical_Calibration));
        }

        [Fact]
        public void ChemicalManualControl_ShowsTheChemicalsLiveFeedback_AndBackReturnsToCalibration()
        {
            Given("PIDChem_Feedback = 4.4");
            Screen manual = Open(() => Globals.Chemical_Calibration, "m_btnGoToManual");
            Assert.IsType<Chemical_Manual_Ctrl>(manual);
            Assert.Equal(4.4, m_Panel.Number(manual, "PIDChem_Feedback"));
            Back(manual, typeof(Chemical_Calibration));
        }

        [Fact]
        public void HmiDiagnostics_ShowsTheFirmwareVersions_AndBackReturnsToDiagnostic()
        {
            Given("AccuFrac_HMI_Firmware_Version = \"2.07\"", "Diags_ControllerFirmwareVersion = 5.3.1");
            Screen diagnostics = Open(() => Globals.Diagnostic, "m_Text41");
            Assert.IsType<Diagnostics>(diagnostics);
            // Both versions are bound through "Value", not "Text".
            Assert.Equal(new[] { "2.07", "5.3.1" }, new[] { Text(diagnostics, "AccuFrac_HMI_Firmware_Version", "Value"), Text(diagnostics, "Diags_ControllerFirmwareVersion", "Value") });
            Back(diagnostics, typeof(Diagnostic));
        }
    }
}
