using System;
using System.Reflection;
using System.Threading;
using Peldevio.ApplicationFramework.Common.Runtime;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Interfaces;
using Xunit;
using Screen = Peldevio.ApplicationFramework.Controls.Controls.Form;
using WinForm = System.Windows.Forms.Form;

namespace Peldevio.Tests.Support
{
    /// <summary>
    /// The running program, started once per test run the way it starts itself: Globals.Main (by reflection) on its
    /// own thread, which becomes the UI thread; the fixture waits until the first screen is open in the main window.
    /// Use: put [Collection(ProgramCollection.Name)] on the test class and take a ProgramFixture in its constructor;
    /// run anything that touches screens or controls through OnUi(...); CurrentScreen is the screen shown now.
    /// Tests share the one program: a test that navigates shows the screen it needs first.
    /// </summary>
    public class ProgramFixture : IDisposable
    {
        private readonly Thread m_Thread;
        private Exception m_StartFailure;

        public ProgramFixture()
        {
            // A failure must reach the test, not a message box that nobody closes.
            typeof(GlobalsBase).GetField("m_ShowUnhandledException", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            MethodInfo main = typeof(Peldevio.ApplicationFramework.Generated.Globals).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            m_Thread = new Thread(() =>
            {
                try { main.Invoke(null, new object[] { new string[0] }); }
                catch (TargetInvocationException e) { m_StartFailure = e.InnerException; }
            });
            m_Thread.IsBackground = true;
            m_Thread.Start();
            DateTime deadline = DateTime.Now.AddSeconds(90);
            while (!(MainWindow != null && MainWindow.IsHandleCreated && MainWindow.Visible))
            {
                if (m_StartFailure != null)
                    throw new InvalidOperationException("The program failed to start", m_StartFailure);
                if (!m_Thread.IsAlive || DateTime.Now > deadline)
                    throw new TimeoutException("The program's first screen did not open");
                Thread.Sleep(100);
            }
            FirstScreen = OnUi(() => Screens.CurrentScreen);
        }

        public IScreenManager Screens
        {
            get { return ServiceContainerCF.GetService<IScreenManager>(); }
        }

        /// <summary>The window the screens are shown in.</summary>
        public WinForm MainWindow
        {
            get { ScreenManager screens = Screens as ScreenManager; return screens == null ? null : screens.MainWindow; }
        }

        /// <summary>The screen that was open when the start finished.</summary>
        public Screen FirstScreen { get; private set; }

        public Screen CurrentScreen
        {
            get { return OnUi(() => Screens.CurrentScreen); }
        }

        public T OnUi<T>(Func<T> function)
        {
            return (T)MainWindow.Invoke(function);
        }

        public void OnUi(Action action)
        {
            MainWindow.Invoke(action);
        }

        public void Dispose()
        {
            WinForm window = MainWindow;
            if (window != null)
                window.Invoke(new Action(window.Close));
            m_Thread.Join(TimeSpan.FromSeconds(20));
        }
    }

    [CollectionDefinition(Name)]
    public class ProgramCollection : ICollectionFixture<ProgramFixture>
    {
        public const string Name = "Program";
    }
}
