// Stand-in for the operator panel's device functions (not the real device layer): it records what the
// program asks of the panel so it can be observed, and changes nothing on this machine.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

namespace PanelStub
{
    public static class PanelDevice
    {
        private static readonly object s_Lock = new object();
        private static readonly List<string> s_Requests = new List<string>();

        /// <summary>Every request, in order, as "Function(arguments)".</summary>
        public static string[] Requests
        {
            get { lock (s_Lock) return s_Requests.ToArray(); }
        }

        public static string StartupMessage { get; private set; }
        public static string ShellMenuPassword { get; private set; }
        public static int ScreenRotationAngle { get; private set; }
        public static bool KeyBeep { get; private set; }
        public static readonly Dictionary<string, string> SerialPortModes = new Dictionary<string, string>();
        public static bool FtpServerEnabled { get; private set; }
        public static bool VncServerRunning { get; private set; }
        public static int VncTcpPort { get; private set; }
        public static bool BacklightAutoOff { get; private set; }
        public static int BacklightTimeout { get; private set; }
        public static int ThreadQuantum { get; private set; }

        /// <summary>How often the program asked the native coredll stand-in (native/coredll.c) for a power state change.</summary>
        public static uint PowerStateRequests
        {
            get { return PanelStub_PowerStateRequests(); }
        }

        [DllImport("coredll.dll")]
        private static extern uint PanelStub_PowerStateRequests();

        private static void Record(string request)
        {
            lock (s_Lock) s_Requests.Add(request);
        }

        public static void ShowStartupMessage(string message)
        {
            StartupMessage = message;
            Record("ShowStartupMessage(" + message + ")");
        }

        public static void SetShellMenuPassword(string password)
        {
            ShellMenuPassword = password;
            Record("SetShellMenuPassword");
        }

        public static void SetScreenOrientation(int angle)
        {
            ScreenRotationAngle = angle;
            Record("SetScreenOrientation(" + angle + ")");
        }

        public static void SetSerialPortMode(string port, string mode)
        {
            lock (s_Lock) SerialPortModes[port] = mode;
            Record("SetSerialPortMode(" + port + "," + mode + ")");
        }

        public static void SetKeyBeep(bool on)
        {
            KeyBeep = on;
            Record("SetKeyBeep(" + on + ")");
        }

        public static void ConfigureFtpServer(bool enabled, bool allowAnonymous, string defaultDirectory, string user, string password)
        {
            FtpServerEnabled = enabled;
            Record("ConfigureFtpServer(" + enabled + "," + allowAnonymous + "," + defaultDirectory + ")");
        }

        public static void StartVncServer(int tcpPort, int httpPort, string viewOnlyPassword, string fullAccessPassword)
        {
            VncServerRunning = true;
            VncTcpPort = tcpPort;
            Record("StartVncServer(" + tcpPort + "," + httpPort + ")");
        }

        public static void StopVncServer()
        {
            Record("StopVncServer(" + VncServerRunning + ")");
            VncServerRunning = false;
        }

        public static void SetBacklight(bool automaticallyTurnOff, int timeoutSeconds, bool keepOnIfNotifierVisible)
        {
            BacklightAutoOff = automaticallyTurnOff;
            BacklightTimeout = timeoutSeconds;
            Record("SetBacklight(" + automaticallyTurnOff + "," + timeoutSeconds + "," + keepOnIfNotifierVisible + ")");
        }

        public static void SetThreadQuantum(IntPtr thread, int milliseconds)
        {
            ThreadQuantum = milliseconds;
            Record("SetThreadQuantum(" + thread + "," + milliseconds + ")");
        }

        private const int ERROR_ALREADY_EXISTS = 183;
        private static readonly List<Mutex> s_Mutexes = new List<Mutex>();

        /// <summary>Like the native CreateMutex: returns a handle and leaves ERROR_ALREADY_EXISTS (183) as the
        /// last Win32 error when the named mutex existed already, else 0. Named mutexes are per process under Mono.</summary>
        public static IntPtr CreateMutex(bool initialOwner, string name)
        {
            bool createdNew;
            Mutex mutex = new Mutex(initialOwner, name, out createdNew);
            lock (s_Lock) s_Mutexes.Add(mutex);
            typeof(Marshal).GetMethod("SetLastWin32Error", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { createdNew ? 0 : ERROR_ALREADY_EXISTS });
            Record("CreateMutex(" + name + "," + createdNew + ")");
            return mutex.SafeWaitHandle.DangerousGetHandle();
        }

        public static void CloseOnScreenKeyboard()
        {
            Record("CloseOnScreenKeyboard");
        }
    }
}
