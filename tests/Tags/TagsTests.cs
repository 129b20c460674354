using System;
using System.Linq;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.Tests.Screens;
using Peldevio.Tests.Support;
using Xunit;
using Screen = Peldevio.ApplicationFramework.Controls.Controls.Form;

namespace Peldevio.Tests.Tags
{
    /// <summary>
    /// The program's Tags against the controller stand-in: values given in the controller's file reach the screens,
    /// values entered and buttons pressed on the panel reach the controller, and the two value-change handlers.
    /// </summary>
    [Collection(ProgramCollection.Name)]
    public class TagsTests
    {
        private readonly ProgramFixture m_Program;
        private readonly ScreenDriver m_Panel;

        public TagsTests(ProgramFixture program)
        {
            m_Program = program;
            m_Panel = new ScreenDriver(program);
        }

        [Fact]
        public void Readout_ShowsTheValueGivenInTheControllersFile()
        {
            ScreenDriver.SetControllerValues("# values of the controller", "RT_Chem1Total = 4321");
            Screen main = m_Program.OnUi(() => { Globals.Main_Screen.Show(); Globals.Tags.PollGroup1.Poll(); return m_Program.CurrentScreen; });

            AnalogNumeric readout = (AnalogNumeric)ScreenDriver.BoundTo(main, "RT_Chem1Total", "Value");
            Assert.Equal(4321, m_Program.OnUi(() => readout.Value.ToDouble()));
            Assert.Contains("4321", m_Program.OnUi(() => readout.DisplayText));
        }

        [Fact]
        public void RunningProgram_PollsTheControllerByItself()
        {
            ScreenDriver.SetControllerValues("RT_pH = 7.25");
            Screen main = m_Panel.Show(() => Globals.Main_Screen);
            AnalogNumeric readout = (AnalogNumeric)ScreenDriver.BoundTo(main, "RT_pH", "Value");
            m_Panel.WaitUntil(() => readout.Value.ToDouble() == 7.25, "the program polls the new value");
            Assert.Equal(7.25, m_Program.OnUi(() => readout.Value.ToDouble()));
        }

        [Fact]
        public void ValueEnteredOnThePanel_ReachesTheControllerAndReadsBack()
        {
            Screen setup = m_Panel.Show(() => Globals.Job_Setup);
            AnalogNumeric volume = (AnalogNumeric)ScreenDriver.BoundTo(setup, "Job_Volume", "Value");

            Assert.Null(m_Program.OnUi(() => volume.EnterValue("250.75")));
            Assert.Equal(250.75, ScreenDriver.Register("Job_Volume"));
            Assert.Equal("Job_Volume", ScreenDriver.Controller.Writes.Last().Key);

            m_Program.OnUi(() => Globals.Tags.Job_Volume.Read());
            Assert.Equal(250.75, m_Program.OnUi(() => volume.Value.ToDouble()));
            // What the controller changes later is what the panel then shows.
            ScreenDriver.SetControllerValues("Job_Volume = 300");
            m_Program.OnUi(() => Globals.Tags.PollGroup2.Poll());
            Assert.Equal(300, m_Program.OnUi(() => volume.Value.ToDouble()));
        }

        [Fact]
        public void CheckBoxOnAScreen_FollowsItsTagAndWritesItBack()
        {
            // A WinForms control (not a drawn one): the binding runs through WinForms' own binding under Mono.
            ScreenDriver.SetControllerValues("Active_Chem10 = 1");
            Screen setup = m_Program.OnUi(() => { Globals.Alarm_Setup.Show(); Globals.Tags.PollGroup3.Poll(); return m_Program.CurrentScreen; });
            System.Windows.Forms.CheckBox box = m_Program.OnUi(() => ScreenDriver.ControlBoundTo<System.Windows.Forms.CheckBox>(setup, "Active_Chem10"));
            Assert.True(m_Program.OnUi(() => box.Checked));

            ScreenDriver.SetControllerValues("Active_Chem10 = 0");
            m_Program.OnUi(() => Globals.Tags.PollGroup3.Poll());
            Assert.False(m_Program.OnUi(() => box.Checked));

            m_Program.OnUi(() => box.Checked = true);
            Assert.Equal(true, ScreenDriver.Register("Active_Chem10"));
        }

        [Fact]
        public void BackgroundJobButtons_WriteTheirCodeToButtonPressedInTheController()
        {
            // Hold shows while the controller is not holding (state other than 6), Resume only while it holds.
            ScreenDriver.SetControllerValues("RT_ControllerState = 1");
            Screen main = m_Program.OnUi(() => { Globals.Main_Screen.Show(); Globals.Tags.PollGroup1.Poll(); return m_Program.CurrentScreen; });
            foreach (var press in new[] { Tuple.Create("m_btnStart", 3), Tuple.Create("m_btnNext", 4), Tuple.Create("m_btnHold", 6), Tuple.Create("m_btnAbort", 8) })
            {
                m_Panel.Touch(main, press.Item1);
                Assert.Equal((short)press.Item2, ScreenDriver.Register("ButtonPressed"));
            }

            ScreenDriver.SetControllerValues("RT_ControllerState = 6");
            int writesBefore = ScreenDriver.Controller.Writes.Length;
            m_Program.OnUi(() => Globals.Tags.PollGroup1.Poll());
            m_Panel.Touch(main, "m_btnResume");
            Assert.Equal((short)16, ScreenDriver.Register("ButtonPressed"));
            Assert.Contains(ScreenDriver.Controller.Writes.Skip(writesBefore), write => write.Key == "ButtonPressed");
        }

        [Fact]
        public void CurrentUserChange_SetsTheUserAndSupervisorFlagsFromTheUsersGroups()
        {
            Peldevio.ApplicationFramework.Generated.Tags tags = Globals.Tags;
            Func<bool[]> flags = () => m_Program.OnUi(() => new[] { (bool)tags.Global_UserLoggedIn.Value, (bool)tags.Global_SupervisorLoggedIn.Value });
            try
            {
                m_Program.OnUi(() => Globals.Security.Login("Supervisor", "2222"));
                Assert.Equal("Supervisor", m_Program.OnUi(() => tags.SystemTagCurrentUser.Value.ToString()));
                Assert.Equal(new[] { true, true }, flags());

                // Straight from the supervisor to an operator: the supervisor flag goes down.
                m_Program.OnUi(() => Globals.Security.Login("Operator", "1111"));
                Assert.Equal(new[] { true, false }, flags());

                m_Program.OnUi(() => Globals.Security.Logout());
                Assert.Equal(new[] { false, false }, flags());

                // The last user of the list (the one GetUserIndex ends its search on).
                m_Program.OnUi(() => Globals.Security.Logout());
                m_Program.OnUi(() => Globals.Security.Login("Administrator", "3333"));
                Assert.Equal(new[] { true, true }, flags());
            }
            finally
            {
                m_Program.OnUi(() => Globals.Security.Logout());
            }
        }

        [Fact]
        public void CurrentUserNotInTheUserList_GetsNoOtherUsersSupervisorRights()
        {
            Peldevio.ApplicationFramework.Generated.Tags tags = Globals.Tags;
            try
            {
                // A name that the user list doesn't hold (its last user is the Administrator).
                Assert.Equal(new[] { true, false }, m_Program.OnUi(() =>
                {
                    tags.SystemTagCurrentUser.Value = "Guest";
                    return new[] { (bool)tags.Global_UserLoggedIn.Value, (bool)tags.Global_SupervisorLoggedIn.Value };
                }));
            }
            finally
            {
                m_Program.OnUi(() => tags.SystemTagCurrentUser.Value = string.Empty);
            }
        }

        [Fact]
        public void CommunicationErrors_CountOneErrorPerOutageAndOneReconnectWhenItAnswersAgain()
        {
            Peldevio.ApplicationFramework.Generated.Tags tags = Globals.Tags;
            int errors = m_Program.OnUi(() => (int)tags.ComErrorCounter.Value), reconnects = m_Program.OnUi(() => (int)tags.ComReconnectCounter.Value);
            try
            {
                ScreenDriver.Controller.Online = false;
                m_Program.OnUi(() => { tags.PollGroup1.Poll(); tags.PollGroup2.Poll(); });
                Assert.Equal(1, m_Program.OnUi(() => (int)tags.SystemTagCommunicationErrors.Value));
                Assert.Equal(errors + 1, m_Program.OnUi(() => (int)tags.ComErrorCounter.Value));
            }
            finally
            {
                ScreenDriver.Controller.Online = true;
            }
            m_Program.OnUi(() => tags.PollGroup1.Poll());
            Assert.Equal(0, m_Program.OnUi(() => (int)tags.SystemTagCommunicationErrors.Value));
            Assert.Equal(reconnects + 1, m_Program.OnUi(() => (int)tags.ComReconnectCounter.Value));
            Assert.Equal(errors + 1, m_Program.OnUi(() => (int)tags.ComErrorCounter.Value));
        }

        [Fact]
        public void TrendBaseRegister_IsReadAtTheIndexRegistersPlace_AndTheSummaryVolumesFollowTheBaseStage()
        {
            Peldevio.ApplicationFramework.Generated.Tags tags = Globals.Tags;
            ScreenDriver.SetControllerValues("Trend_BaseRegister1[4] = 55.5", "Trend_BaseRegister1[8] = 66", "JobSummary_VolumeOfBaseStgPlus0 = 10");
            m_Program.OnUi(() => tags.Trend_Index1.Value = 4);
            Assert.Equal(55.5, m_Program.OnUi(() => tags.Trend_BaseRegister1.Value.ToDouble()));
            m_Program.OnUi(() => tags.Trend_Index1.Value = 8);
            Assert.Equal(66, m_Program.OnUi(() => tags.Trend_BaseRegister1.Value.ToDouble()));

            // The data trigger: a new base stage makes the volumes be read at once, not at their next poll.
            ScreenDriver.SetControllerValues("JobSummary_VolumeOfBaseStgPlus0 = 20");
            m_Program.OnUi(() => tags.JobSummary_BaseStage.Value = (int)tags.JobSummary_BaseStage.Value + 1);
            Assert.Equal(20, m_Program.OnUi(() => tags.JobSummary_VolumeOfBaseStgPlus0.Value.ToDouble()));
        }
    }
}
