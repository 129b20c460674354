using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.Tests.Support;
using Xunit;
using Button = Peldevio.ApplicationFramework.Controls.Controls.Button;
using Screen = Peldevio.ApplicationFramework.Controls.Controls.Form;

namespace Peldevio.Tests.Screens
{
    /// <summary>More's two ways out of the frame's hidden parts: the login box and the Languages screen.</summary>
    [Collection(ProgramCollection.Name)]
    public class LoginAndLanguageTests
    {
        private readonly ScreenDriver m_Panel;

        public LoginAndLanguageTests(ProgramFixture program)
        {
            m_Panel = new ScreenDriver(program);
        }

        [Fact]
        public void LogIn_FromMore_RefusesAWrongPassword_ThenShowsLogout_WhichLogsOutAgain()
        {
            m_Panel.Show(() => Globals.Main_Screen);
            Screen more = m_Panel.Show(() => Globals.More);
            // Opening More sets the current-screen tag to 6.
            Assert.Equal(6, m_Panel.OnUi(() => (int)Globals.Tags.Global_CurrentScreen.Value));
            string[] passwords = { "1234", "2222" };
            string refusal = null;
            bool closed = false;

            // The login box is modal: it is filled in from a timer while it is open.
            m_Panel.OnUi(() =>
            {
                // The timer runs on the UI thread, so it ticks inside the login box's modal loop.
                // Until the box exists, a tick does nothing and waits for the next.
                Timer typist = new Timer { Interval = 100 };
                int step = 0;
                typist.Tick += delegate
                {
                    System.Windows.Forms.Form box = Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Controls.ContainsKey("Password"));
                    if (box == null)
                        return;
                    box.Controls["UserName"].Text = "Supervisor";
                    box.Controls["Password"].Text = passwords[step];
                    ((System.Windows.Forms.Button)box.Controls["OK"]).PerformClick();
                    // The first, wrong password leaves the box open with a message to read. The
                    // second closes it, and disposing the timer stops further ticks.
                    if (step++ == 0)
                        refusal = box.Controls["Message"].Text;
                    else
                        typist.Dispose();
                };
                typist.Start();
                m_Panel.Touch(more, "m_btnLogIn");
                // Touch returns only after the modal box has closed, so this checks that no
                // password box is left open.
                closed = !Application.OpenForms.Cast<System.Windows.Forms.Form>().Any(f => f.Controls.ContainsKey("Password"));
            });

            Assert.True(closed);
            Assert.NotEmpty(refusal);
            // After a login, More offers Logout, and both the user and supervisor flags are set.
            Assert.True(m_Panel.IsShown(more, "m_btnLogout"));
            Assert.True(m_Panel.OnUi(() => Globals.Tags.Global_UserLoggedIn.Value.ToBoolean() && Globals.Tags.Global_SupervisorLoggedIn.Value.ToBoolean()));

            // Logout goes back to Main and clears both flags.
            m_Panel.Touch(more, "m_btnLogout");
            Assert.IsType<Main_Screen>(m_Panel.Current);
            Assert.False(m_Panel.OnUi(() => Globals.Tags.Global_UserLoggedIn.Value.ToBoolean() || Globals.Tags.Global_SupervisorLoggedIn.Value.ToBoolean()));
        }

        [Fact]
        public void Languages_FromMore_ShowsTheLanguageButtons_AndSpanishSetsTheLanguageAndIsHighlighted()
        {
            Screen more = m_Panel.Show(() => Globals.More);
            // The language buttons are not on More. They appear only on the Languages screen.
            Assert.False(m_Panel.IsShown(more, "m_btnSpanish"));
            m_Panel.Touch(more, "m_btnLanguages");
            Screen languages = m_Panel.Current;
            Assert.IsType<Languages>(languages);
            Button spanish = (Button)ScreenDriver.Primitive(languages, "m_btnSpanish");

            m_Panel.Touch(languages, "m_btnSpanish");
            Assert.Equal(2, m_Panel.OnUi(() => (int)Globals.Tags.Lang_CurrentIndex.Value));
            // Spanish is language index 2, and its button takes the highlight colour.
            Assert.Equal(Color.FromArgb(0, 242, 10), m_Panel.OnUi(() => BrushCF.ColorOf(spanish.Background, Color.Empty)));

            m_Panel.Touch(languages, "m_btnEnglish");
            // Choosing English sets index 0 and returns the Spanish button to white.
            Assert.Equal(0, m_Panel.OnUi(() => (int)Globals.Tags.Lang_CurrentIndex.Value));
            Assert.Equal(Color.White, m_Panel.OnUi(() => BrushCF.ColorOf(spanish.Background, Color.Empty)));
        }
    }
}
