using System.Linq;
using Peldevio.ApplicationFramework.Controls.Alarm;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.Alarm;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.Tests.Screens;
using Peldevio.Tests.Support;
using Xunit;
using Screen = Peldevio.ApplicationFramework.Controls.Controls.Form;

namespace Peldevio.Tests.Alarming
{
    /// <summary>The program's alarms: raised from the controller's tags, shown on the Alarms screen and by the bell, enabled per device on Alarm_Setup.</summary>
    [Collection(ProgramCollection.Name)]
    public class AlarmsTests
    {
        private readonly ProgramFixture m_Program;
        private readonly ScreenDriver m_Panel;

        public AlarmsTests(ProgramFixture program)
        {
            m_Program = program;
            m_Panel = new ScreenDriver(program);
        }

        /// <summary>
        /// Valid only while the Alarms screen is current. It returns null when the viewer shows no
        /// event with that text, and the setup test relies on that.
        /// </summary>
        private AlarmEvent ShownEvent(string text)
        {
            return m_Program.OnUi(() =>
            {
                Screen alarms = m_Program.Screens.CurrentScreen;
                Assert.IsType<Peldevio.ApplicationFramework.Generated.Alarms>(alarms);
                return alarms.Controls.OfType<AlarmViewer>().Single().ShownEvents.FirstOrDefault(e => e.DisplayText == text);
            });
        }

        /// <summary>
        /// The bell counts as shown only when the Alarm_Active tag is on and the bell picture
        /// m_MultiPicture1 is visible.
        /// </summary>
        private bool BellShown()
        {
            return Globals.Tags.Alarm_Active.Value.ToBoolean() && ScreenDriver.Primitive(m_Program.Screens.CurrentScreen, "m_MultiPicture1").IsShown;
        }

        [Fact]
        public void AlarmTag_RaisesTheAlarmOnTheAlarmsScreenAndTheBell_AcknowledgeClearsItOnceTheTagIsNormal()
        {
            const string text = "IOX Module #1 Error";
            // The device is marked active and its error is cleared, and both tags are read before
            // the screen shows, so the alarm starts from normal.
            ScreenDriver.SetControllerValues("Active_IOX1 = 1", "Alarm_IOX1_Error = 0");
            m_Program.OnUi(() => { Globals.Tags.Active_IOX1.Read(); Globals.Tags.Alarm_IOX1_Error.Read(); Globals.Main_Screen.Show(); });

            ScreenDriver.SetControllerValues("Alarm_IOX1_Error = 3");
            // Polling the tag's group picks up the new controller value now rather than on a later
            // cycle.
            m_Program.OnUi(() => Globals.Tags.Alarm_IOX1_Error.PollGroup.Poll());
            m_Panel.WaitUntil(BellShown, "the bell shows the alarm");
            m_Panel.Touch(m_Panel.Current, "m_MultiPicture1");
            m_Panel.WaitUntil(() => m_Program.Screens.CurrentScreen is Peldevio.ApplicationFramework.Generated.Alarms, "the bell opens the Alarms screen");
            AlarmEvent alarm = ShownEvent(text);
            Assert.Equal(AlarmState.Active, alarm.State);
            Assert.Equal("Active", alarm.DisplayState);

            // Back to normal, the alarm stays listed and the bell stays on until it is acknowledged.
            ScreenDriver.SetControllerValues("Alarm_IOX1_Error = 0");
            m_Program.OnUi(() => Globals.Tags.Alarm_IOX1_Error.PollGroup.Poll());
            Assert.Equal(AlarmState.Inactive, ShownEvent(text).State);
            Assert.True(m_Program.OnUi(BellShown));

            // Acknowledge All is found by its text among the visible buttons in the viewer's
            // button panel.
            m_Program.OnUi(() => m_Program.Screens.CurrentScreen.Controls.OfType<AlarmViewer>().Single().Controls
                .OfType<System.Windows.Forms.FlowLayoutPanel>().Single().Controls.OfType<System.Windows.Forms.Button>()
                .Single(b => b.Visible && b.Text == "Acknowledge All").PerformClick());
            Assert.Equal(AlarmState.Normal, ShownEvent(text).State);
            // The bell goes off only once the tag is back at normal and the alarm is acknowledged.
            // That change shows up later, so it is waited for.
            m_Panel.WaitUntil(() => !Globals.Tags.Alarm_Active.Value.ToBoolean()
                && !ScreenDriver.Primitive(m_Program.Screens.CurrentScreen, "m_MultiPicture1").IsShown, "the bell goes off");
        }

        [Fact]
        public void AlarmSetup_CheckBoxOfADevice_EnablesAndDisablesItsAlarm()
        {
            const string text = "IOX Module #2 Error";
            ScreenDriver.SetControllerValues("Active_IOX2 = 1", "Alarm_IOX2_Error = 0");
            m_Program.OnUi(() => { Globals.Tags.Active_IOX2.Read(); Globals.Tags.Alarm_IOX2_Error.Read(); Globals.Alarms.Show(); });
            // m_Button1 on the Alarms screen opens Alarm_Setup.
            m_Panel.Touch(m_Panel.Current, "m_Button1");
            Assert.IsType<Alarm_Setup>(m_Program.CurrentScreen);
            // The box is found by its bound tag, Active_IOX2. That tag was set to 1 above, so the
            // box starts checked.
            System.Windows.Forms.CheckBox box = m_Program.OnUi(() => ScreenDriver.ControlBoundTo<System.Windows.Forms.CheckBox>(m_Program.Screens.CurrentScreen, "Active_IOX2"));
            Assert.True(m_Program.OnUi(() => box.Checked));

            // Once unchecked, the device's error raises no alarm. m_Text15 leads back to the
            // Alarms screen, where no event with this text is shown.
            m_Program.OnUi(() => box.Checked = false);
            ScreenDriver.SetControllerValues("Alarm_IOX2_Error = 1");
            m_Program.OnUi(() => Globals.Tags.Alarm_IOX2_Error.Read());
            m_Panel.Touch(m_Panel.Current, "m_Text15");
            Assert.Null(ShownEvent(text));

            // Enabled again while the device reports its error: the alarm comes up.
            m_Program.OnUi(() => { Globals.Alarm_Setup.Show(); box.Checked = true; Globals.Alarms.Show(); });
            m_Panel.WaitUntil(() => ShownEvent(text) != null && ShownEvent(text).State == AlarmState.Active, "the enabled alarm is active");

            // The error is cleared and everything is acknowledged, so tests sharing the program
            // start with no alarm from this one.
            ScreenDriver.SetControllerValues("Alarm_IOX2_Error = 0");
            m_Program.OnUi(() => { Globals.Tags.Alarm_IOX2_Error.Read(); Globals.AlarmServer.AcknowledgeAll(); });
        }
    }
}
