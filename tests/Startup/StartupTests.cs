using System;
using System.Drawing;
using System.Linq;
using Peldevio.ApplicationFramework.Common.Runtime;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.Tests.Screens;
using Peldevio.Tests.Support;
using PanelStub;
using Xunit;
using Screen = Peldevio.ApplicationFramework.Controls.Controls.Form;

namespace Peldevio.Tests.Startup
{
    /// <summary>The start from Globals.Main, the screen switching and history, and the panel settings it applies.</summary>
    [Collection(ProgramCollection.Name)]
    public class StartupTests
    {
        private readonly ProgramFixture m_Program;

        public StartupTests(ProgramFixture program)
        {
            m_Program = program;
        }

        [Fact]
        public void Start_OpensLogoScreenInTheAccuFracWindow_WithObjectsAndPreloadedScreens()
        {
            // FirstScreen was captured by the fixture when the start finished, so this holds even
            // after earlier tests have navigated the shared program.
            Assert.IsType<Logo_Screen>(m_Program.FirstScreen);
            Assert.Equal("AccuFrac", m_Program.OnUi(() => m_Program.MainWindow.Text));
            // ClientSize is the inner area of the window, without its frame and title bar.
            Assert.Equal(new Size(800, 600), m_Program.OnUi(() => m_Program.MainWindow.ClientSize));
            Assert.Same(m_Program.MainWindow, m_Program.OnUi(() => m_Program.FirstScreen.Parent));

            string[] objects = { "TextLibrary", "Security", "Tags", "MultipleLanguages", "AlarmServer", "Expressions", "Database",
                "AuditTrail", "ProjectConfiguration", "LicenseRootComponent", "SerialComScript", "FontResizeModule", "DataLogger1", "ProjectImages" };
            // The ?. makes an unknown name fail as an inequality with null rather than as a
            // NullReferenceException. The type must be the generated class of the same name.
            foreach (string name in objects)
                Assert.Equal("Peldevio.ApplicationFramework.Generated." + name, GlobalsBase.GetObject(name)?.GetType().FullName);

            // Contains only checks that these screens were preloaded; other loaded screens do not
            // fail the test.
            string[] loaded = GlobalsBase.LoadedScreens.Select(screen => screen.GetType().Name).ToArray();
            foreach (string name in new[] { "Background", "Main_Screen", "Job_Setup", "Trend_Display", "More", "Tub_Level", "Logo_Screen" })
                Assert.Contains(name, loaded);
        }

        [Fact]
        public void Start_AppliesThePanelSettingsOfGlobals()
        {
            // These read what the start left in PanelDevice. Nothing here applies them, so they
            // hold only because all tests share the one started program.
            Assert.True(PanelDevice.VncServerRunning);
            Assert.Equal(5900, PanelDevice.VncTcpPort);
            Assert.Equal("RS232", PanelDevice.SerialPortModes["COM1"]);
            Assert.Equal("RS485_Half_Duplex", PanelDevice.SerialPortModes["COM2"]);
            Assert.True(PanelDevice.KeyBeep);
            Assert.False(PanelDevice.FtpServerEnabled);
            Assert.Equal(25, PanelDevice.ThreadQuantum);
            Assert.Equal(900, PanelDevice.BacklightTimeout);
        }

        [Fact]
        public void SplashScreen_SetsTheChannelSelectorsToOneOnOpening_AndATouchEntersTheHomeScreen()
        {
            Peldevio.ApplicationFramework.Generated.Tags tags = Globals.Tags;
            // Main_Screen is shown first so that showing Logo_Screen is a fresh opening. The
            // channels are set to 7 and 4 in between, so a result of 1 can only come from that
            // opening.
            m_Program.OnUi(() => { Globals.Main_Screen.Show(); tags.Din_Channel_Acc.Value = 7; tags.ChemSetup_Channel.Value = 4; Globals.Logo_Screen.Show(); });
            Assert.Equal(new[] { 1, 1 }, m_Program.OnUi(() => new[] { (int)tags.Din_Channel_Acc.Value, (int)tags.ChemSetup_Channel.Value }));
            // m_Text1 is the splash screen's touch area. The touch alone must lead to Main_Screen.
            new ScreenDriver(m_Program).Touch(m_Program.CurrentScreen, "m_Text1");
            Assert.IsType<Main_Screen>(m_Program.CurrentScreen);
        }

        [Fact]
        public void ShowBackForward_SwitchTheScreenInTheMainWindowAndRaiseOpenedAndClosed()
        {
            // Logo_Screen is shown first so the history and the counts start from a known screen,
            // whatever the previous test left.
            m_Program.OnUi(() => Globals.Logo_Screen.Show());
            int logoClosed = 0, mainOpened = 0;
            EventHandler onLogoClosed = (s, e) => logoClosed++, onMainOpened = (s, e) => mainOpened++;
            // Handlers are attached on the UI thread and detached in finally. Otherwise later
            // tests on the shared program would keep raising these counters.
            m_Program.OnUi(() => { Globals.Logo_Screen.Closed += onLogoClosed; Globals.Main_Screen.Opened += onMainOpened; });
            try
            {
                m_Program.OnUi(() => Globals.Main_Screen.Show());
                Screen main = m_Program.CurrentScreen;
                Assert.IsType<Main_Screen>(main);
                Assert.True(m_Program.OnUi(() => main.Visible && main.Parent == m_Program.MainWindow));
                Assert.False(m_Program.OnUi(() => Globals.Logo_Screen.AdaptedObject.Visible));
                Assert.Equal(1, logoClosed);
                Assert.Equal(1, mainOpened);

                m_Program.OnUi(() => m_Program.Screens.ActionBackScreen());
                Assert.IsType<Logo_Screen>(m_Program.CurrentScreen);
                // Forward re-opens Main_Screen and raises Opened again, so mainOpened goes from 1
                // to 2.
                m_Program.OnUi(() => m_Program.Screens.ActionForwardScreen());
                Assert.IsType<Main_Screen>(m_Program.CurrentScreen);
                Assert.Equal(2, mainOpened);

                // A screen shown after going back drops the screens ahead in the history.
                m_Program.OnUi(() => m_Program.Screens.ActionBackScreen());
                m_Program.OnUi(() => Globals.Job_Setup.Show());
                // The history is Logo_Screen then Job_Setup, so Forward has nothing ahead and
                // stays on Job_Setup. Back skips the dropped Main_Screen.
                m_Program.OnUi(() => m_Program.Screens.ActionForwardScreen());
                Assert.IsType<Job_Setup>(m_Program.CurrentScreen);
                m_Program.OnUi(() => m_Program.Screens.ActionBackScreen());
                Assert.IsType<Logo_Screen>(m_Program.CurrentScreen);
            }
            finally
            {
                m_Program.OnUi(() => { Globals.Logo_Screen.Closed -= onLogoClosed; Globals.Main_Screen.Opened -= onMainOpened; });
            }
        }

        [Fact]
        public void PopupScreen_OpensOverTheCurrentScreen_AndClosesWhenAnotherScreenIsShown()
        {
            m_Program.OnUi(() => Globals.Logo_Screen.Show());
            // A popup does not replace the current screen. It opens as its own top-level window
            // owned by the main window.
            m_Program.OnUi(() => Globals.Calculator.Show());
            Screen calculator = m_Program.OnUi(() => Globals.Calculator.AdaptedObject);
            Assert.IsType<Logo_Screen>(m_Program.CurrentScreen);
            Assert.True(m_Program.OnUi(() => calculator.Visible && calculator.TopLevel && calculator.Owner == m_Program.MainWindow));
            // Both points are in screen coordinates: the popup's place is the main window's client
            // point (247, 136) mapped through PointToScreen.
            Assert.Equal(m_Program.OnUi(() => m_Program.MainWindow.PointToScreen(new Point(247, 136))), m_Program.OnUi(() => calculator.Location));

            m_Program.OnUi(() => Globals.Main_Screen.Show());
            Assert.False(m_Program.OnUi(() => calculator.Visible));
            // Back returns to the screen the popup was opened over.
            m_Program.OnUi(() => m_Program.Screens.ActionBackScreen());
            Assert.IsType<Logo_Screen>(m_Program.CurrentScreen);
        }

        [Fact]
        public void Instanciate_ThrowsForANameWithoutAClass()
        {
            // The name is used as it stands. A name with no class throws TypeLoadException rather
            // than giving null.
            Assert.Throws<TypeLoadException>(() => GlobalsBase.Instanciate(new[] { "NoSuchObject" }));
        }
    }
}
