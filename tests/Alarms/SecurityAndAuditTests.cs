using System.Collections.Generic;
using System.Linq;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.AuditTrail;
using Peldevio.Tests.Screens;
using Peldevio.Tests.Support;
using Xunit;

namespace Peldevio.Tests.Alarming
{
    /// <summary>The program's users and log-out, and the audit trail of operator actions and described tag changes.</summary>
    [Collection(ProgramCollection.Name)]
    public class SecurityAndAuditTests
    {
        private readonly ProgramFixture m_Program;
        private readonly ScreenDriver m_Panel;

        public SecurityAndAuditTests(ProgramFixture program)
        {
            m_Program = program;
            m_Panel = new ScreenDriver(program);
        }

        /// <summary>
        /// Fetched from the service container on each use.
        /// </summary>
        private static ISecurityServiceCF Security
        {
            get { return ServiceContainerCF.GetService<ISecurityServiceCF>(); }
        }

        // The entries written since the newest one that was there before the action.
        private static List<AuditTrailEntry> EntriesAfter(System.Action action)
        {
            // GetEntries lists the newest entry first. With 10 entries before and 12 after,
            // Take(2) gives the two new ones, and Reverse puts them in the order they were
            // written.
            int before = Globals.AuditTrail.GetEntries(int.MaxValue).Count;
            action();
            IList<AuditTrailEntry> entries = Globals.AuditTrail.GetEntries(int.MaxValue);
            return entries.Take(entries.Count - before).Reverse().ToList();
        }

        [Fact]
        public void Logout_WritesAnAuditEntry_LogsOut_AndShowsMainScreen()
        {
            // The Supervisor logs in with 2222. Job_Setup is shown so the logout button is on
            // screen.
            m_Program.OnUi(() => { Assert.True(Security.Login("Supervisor", "2222")); Globals.Job_Setup.Show(); });
            Assert.Equal("Supervisor", m_Program.OnUi(() => Globals.Tags.SystemTagCurrentUser.Value.ToString()));
            Assert.True(m_Program.OnUi(() => Globals.Tags.Global_UserLoggedIn.Value.ToBoolean()));

            List<AuditTrailEntry> entries = EntriesAfter(() => m_Panel.Touch(m_Panel.Current, "m_btnLogout"));

            // The first entry written by the touch is the logout itself.
            AuditTrailEntry logout = entries.First();
            Assert.Equal(new[] { "Supervisor", "m_btnLogout", "Click", "Logout", "Security" },
                new[] { logout.UserName, logout.ObjectName, logout.EventName, logout.ActionName, logout.Category });
            // Logging out clears the user in both the service and the SystemTagCurrentUser tag,
            // and leaves Main_Screen with no logout button.
            Assert.Equal(string.Empty, Security.CurrentUser);
            Assert.Equal(string.Empty, m_Program.OnUi(() => Globals.Tags.SystemTagCurrentUser.Value.ToString()));
            Assert.False(m_Program.OnUi(() => Globals.Tags.Global_UserLoggedIn.Value.ToBoolean()));
            Assert.IsType<Main_Screen>(m_Program.CurrentScreen);
            Assert.False(m_Program.OnUi(() => ScreenDriver.Primitive(m_Program.Screens.CurrentScreen, "m_btnLogout").IsShown));
        }

        [Fact]
        public void Login_TakesOnlyTheUsersPassword_AndGivesSupervisorRightsToSupervisorsAndAdministrators()
        {
            m_Program.OnUi(() =>
            {
                // Another user's password does not work, and a failed login leaves nobody logged
                // in.
                Assert.False(Security.Login("Operator", "2222"));
                Assert.False(Security.Login("Nobody", ""));
                Assert.Equal(string.Empty, Security.CurrentUser);

                foreach (string[] user in new[] { new[] { "Administrator", "3333", "True" }, new[] { "Operator", "1111", "False" } })
                {
                    // Each login starts from logged out, so one user's rights cannot carry over to
                    // the next.
                    Security.Logout();
                    Assert.True(Security.Login(user[0], user[1]));
                    Assert.True(Globals.Tags.Global_UserLoggedIn.Value.ToBoolean());
                    // The Administrator gets supervisor rights as well; the Operator does not.
                    Assert.Equal(bool.Parse(user[2]), Globals.Tags.Global_SupervisorLoggedIn.Value.ToBoolean());
                }
                Security.Logout();
            });
        }

        [Fact]
        public void ToggleButtons_OfJobTotalsAndDisplayUnits_WriteAnAuditEntryAndToggleTheirTag()
        {
            foreach (string screen in new[] { "Job_Totals", "Display_Units" })
            {
                // Each screen has a toggle named m_MultiPicture7, bound to a different tag.
                m_Program.OnUi(() => (screen == "Job_Totals" ? Globals.Job_Totals : Globals.Display_Units).Show());
                System.Func<bool> tag = screen == "Job_Totals" ? (System.Func<bool>)(() => Globals.Tags.JobTotals_ResetOnStart.Value.ToBoolean())
                    : () => Globals.Tags.Global_ConcentrationsSelected.Value.ToBoolean();
                bool before = m_Program.OnUi(tag);

                // One touch writes exactly one entry, on MouseDown.
                AuditTrailEntry entry = EntriesAfter(() => m_Panel.Touch(m_Panel.Current, "m_MultiPicture7")).Single();

                Assert.Equal(new[] { "m_MultiPicture7", "MouseDown", "Toggle Tag" }, new[] { entry.ObjectName, entry.EventName, entry.ActionName });
                Assert.Equal(!before, m_Program.OnUi(tag));
            }
        }

        [Fact]
        public void ChangeOfADescribedTag_IsAuditedWithItsDescription()
        {
            // Adding 1.5 always gives a new value, so exactly one change is audited.
            AuditTrailEntry entry = EntriesAfter(() => m_Program.OnUi(() =>
                Globals.Tags.Tub_Target.Value = Globals.Tags.Tub_Target.Value.ToDouble() + 1.5)).Single();

            Assert.Equal("Tub_Target", entry.ObjectName);
            // The action name is the tag's description at index 0, and the text is the new value
            // as the tag shows it.
            Assert.Equal(new AuditTrailDescriptionsForTub_Target().GetDescription(0), entry.ActionName);
            Assert.Equal(m_Program.OnUi(() => Globals.Tags.Tub_Target.Value.ToString()), entry.Text);
        }
    }
}
