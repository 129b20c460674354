using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools;
using PanelStub;
using Screen = Peldevio.ApplicationFramework.Controls.Controls.Form;

namespace Peldevio.ApplicationFramework.Common.Runtime
{
    /// <summary>
    /// Base of the project's Globals: the start-up steps that Globals.Main walks, the global objects (created by name
    /// in Instanciate, found by GetObject), the screens (created and loaded once by GetScreenObject) and the panel's
    /// device settings (m_SystemSettings, applied by the Set... methods) and window settings (m_ProjectSettings).
    /// </summary>
    public abstract class GlobalsBase
    {
        private static readonly log4net.ILog m_Log = log4net.LogManager.GetLogger(typeof(GlobalsBase));
        private static readonly List<KeyValuePair<string, object>> m_Objects = new List<KeyValuePair<string, object>>();
        private static readonly Dictionary<Type, Screen> m_Screens = new Dictionary<Type, Screen>();

        protected static readonly ToolManager m_ToolManager = new ToolManager();

        /// <summary>Whether ManageUnhandledException shows the failure to the operator (it always logs it).</summary>
        protected static bool m_ShowUnhandledException = true;

        protected internal readonly ProjectSettings m_ProjectSettings = new ProjectSettings();

        protected internal readonly SystemSettings m_SystemSettings = new SystemSettings();

        public static GlobalsBase Instance { get; set; }

        public static bool IsCompiledForCE { get; set; }

        /// <summary>The full path of the program's module.</summary>
        public static string ExecutablePath { get; set; }

        /// <summary>The screens that InitAndRun loads before the first screen opens.</summary>
        public static Type[] PreloadScreens { get; set; }

        public static IAuditTrailService AuditTrailService
        {
            get { return ServiceContainerCF.GetService<IAuditTrailService>(); }
        }

        /// <summary>The screens created so far.</summary>
        public static Screen[] LoadedScreens
        {
            get
            {
                lock (m_Screens)
                    return new List<Screen>(m_Screens.Values).ToArray();
            }
        }

        /// <summary>The program can run where it has a display to show its screens on.</summary>
        public static bool CheckIfApplicationCanRun()
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix && string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
            {
                Console.Error.WriteLine("No display (DISPLAY is not set): start the program under xvfb-run or in a desktop session.");
                return false;
            }
            return true;
        }

        public static T GetService<T>() where T : class
        {
            return ServiceContainerCF.GetService<T>();
        }

        /// <summary>The WinForms rendering of the screens' standard controls (visual styles, GDI+ text by default off).</summary>
        public static void SetRenderingMode()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }

        /// <summary>Creates the project's named mutex; the last Win32 error then tells whether another instance holds it.</summary>
        public static void CreateMutex(INativeAPI native)
        {
            native.CreateMutex(IntPtr.Zero, false, "Peldevio." + Instance.m_SystemSettings.ProjectGuid);
        }

        /// <summary>Hands the arguments to the command-line service where nothing has given it any.</summary>
        public static void InterpreterArguments(string[] args)
        {
            ICommandLineService commandLine = GetService<ICommandLineService>();
            if (commandLine != null && commandLine.Arguments == null)
                commandLine.Arguments = args;
        }

        /// <summary>Registers the device manager with the panel's output devices (this panel has none).</summary>
        public static void RegisterDrivers()
        {
            ServiceContainerCF.AddService<IDeviceManagerServiceCF>(new DeviceManagerServiceCF());
        }

        /// <summary>Creates the global objects, in the order given, from the classes of those names beside Globals.</summary>
        public static void Instanciate(string[] names)
        {
            Type globals = Instance.GetType();
            foreach (string name in names)
            {
                Type type = globals.Assembly.GetType(globals.Namespace + "." + name, true);
                object created = Create(type);
                lock (m_Objects)
                    m_Objects.Add(new KeyValuePair<string, object>(name, created));
            }
        }

        /// <summary>The global object of type T, or null.</summary>
        public static T GetObject<T>() where T : class
        {
            lock (m_Objects)
                foreach (KeyValuePair<string, object> item in m_Objects)
                    if (item.Value is T)
                        return (T)item.Value;
            return null;
        }

        /// <summary>The global object of that name (e.g. "Tags"), or null.</summary>
        public static object GetObject(string name)
        {
            lock (m_Objects)
                foreach (KeyValuePair<string, object> item in m_Objects)
                    if (item.Key == name)
                        return item.Value;
            return null;
        }

        /// <summary>The screen of type T, created and loaded on first use.</summary>
        public static T GetScreenObject<T>() where T : Screen
        {
            return (T)GetScreenObject(typeof(T));
        }

        private static Screen GetScreenObject(Type type)
        {
            lock (m_Screens)
            {
                Screen screen;
                if (!m_Screens.TryGetValue(type, out screen))
                {
                    screen = (Screen)Create(type);
                    m_Screens.Add(type, screen);
                    screen.LoadScreen();
                }
                return screen;
            }
        }

        /// <summary>Creates and loads the preloaded screens (the global objects connected their bindings when created).</summary>
        public static void InitAndRun()
        {
            if (PreloadScreens != null)
                foreach (Type type in PreloadScreens)
                    GetScreenObject(type);
        }

        /// <summary>Disposes the screens and then the global objects, the last created first.</summary>
        public static void Stop()
        {
            foreach (Screen screen in LoadedScreens)
                screen.Dispose();
            lock (m_Screens)
                m_Screens.Clear();
            List<object> objects = Objects();
            objects.Reverse();
            foreach (object item in objects)
            {
                IDisposable disposable = item as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
            lock (m_Objects)
                m_Objects.Clear();
        }

        /// <summary>Writes the failure to CrashReports/CrashReport_(time).txt beside the program.</summary>
        public static void GenerateCrashReport(Exception exception)
        {
            try
            {
                string folder = Path.Combine(Path.GetDirectoryName(ExecutablePath ?? Assembly.GetEntryAssembly().Location), "CrashReports");
                Directory.CreateDirectory(folder);
                string file = Path.Combine(folder, "CrashReport_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".txt");
                File.WriteAllText(file, DateTime.Now.ToString("u") + Environment.NewLine + exception + Environment.NewLine);
                m_Log.Error("Crash report written to " + file);
            }
            catch (Exception reportFailure)
            {
                m_Log.Error("No crash report written", reportFailure);
            }
        }

        /// <summary>Logs the failure and, unless m_ShowUnhandledException is cleared, shows it.</summary>
        public static void ManageUnhandledException(Exception exception, bool isTerminating)
        {
            m_Log.Error(isTerminating ? "Unhandled exception, the program ends" : "Unhandled exception", exception);
            Console.Error.WriteLine(exception);
            if (m_ShowUnhandledException)
                MessageBox.Show(exception.Message, Instance != null ? Instance.m_ProjectSettings.MainScreenTitle : "Error");
        }

        public static void CloseRunningOnScreenKeyboard()
        {
            PanelDevice.CloseOnScreenKeyboard();
        }

        public static void CloseRunningVncserverCe()
        {
            PanelDevice.StopVncServer();
        }

        public void SetBeShellMenuPassword()
        {
            PanelDevice.SetShellMenuPassword(m_SystemSettings.BeShellMenuPassword);
        }

        public void SetScreenOrientation()
        {
            PanelDevice.SetScreenOrientation(m_SystemSettings.ScreenRotationAngle);
        }

        public void SetSerialPortMode()
        {
            if (m_SystemSettings.ComPortModes != null)
                foreach (KeyValuePair<ComPort, PortMode> port in m_SystemSettings.ComPortModes)
                    PanelDevice.SetSerialPortMode(port.Key.ToString(), port.Value.ToString());
        }

        public void SetKeyBeep()
        {
            PanelDevice.SetKeyBeep(m_SystemSettings.KeyBeep);
        }

        public void ConfigureFtpServer()
        {
            PanelDevice.ConfigureFtpServer(m_SystemSettings.FtpServerEnabled, m_SystemSettings.FtpServerAllowAnonymous,
                m_SystemSettings.FtpServerDefaultDir, m_SystemSettings.NTLMUser, m_SystemSettings.NTLMPassword);
        }

        public void StartVncServerCe()
        {
            if (m_SystemSettings.VncServerEnabled)
                PanelDevice.StartVncServer(m_SystemSettings.VncTcpPort, m_SystemSettings.VncHttpTcpPort,
                    m_SystemSettings.VncViewOnlyPassword, m_SystemSettings.VncFullAccessPassword);
        }

        internal void SetBacklight()
        {
            PanelDevice.SetBacklight(m_SystemSettings.AutomaticallyTurnOfBacklight, m_SystemSettings.BacklightTimeout,
                m_SystemSettings.KeepBacklightOnIfNotifierWindowIsVisible);
        }

        private static List<object> Objects()
        {
            List<object> objects = new List<object>();
            lock (m_Objects)
                foreach (KeyValuePair<string, object> item in m_Objects)
                    objects.Add(item.Value);
            return objects;
        }

        private static object Create(Type type)
        {
            try
            {
                return Activator.CreateInstance(type);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
