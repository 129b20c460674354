// Stand-in for the operator panel's device functions (not the real device layer): it keeps the settings the
// program gives the panel that can be observed, and changes nothing on this machine.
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
        public static bool KeyBeep { get; private set; }
        public static readonly Dictionary<string, string> SerialPortModes = new Dictionary<string, string>();
        public static bool FtpServerEnabled { get; private set; }
        public static bool VncServerRunning { get; private set; }
        public static int VncTcpPort { get; private set; }
        public static int BacklightTimeout { get; private set; }
        public static int ThreadQuantum { get; private set; }

        /// <summary>How often the program asked the native coredll stand-in (native/coredll.c) for a power state change.</summary>
        public static uint PowerStateRequests
        {
            get { return PanelStub_PowerStateRequests(); }
        }

        [DllImport("coredll.dll")]
        private static extern uint PanelStub_PowerStateRequests();

        public static void ShowStartupMessage(string message)
        {
        }

        public static void SetShellMenuPassword(string password)
        {
        }

        public static void SetScreenOrientation(int angle)
        {
        }

        public static void SetSerialPortMode(string port, string mode)
        {
            lock (s_Lock) SerialPortModes[port] = mode;
        }

        public static void SetKeyBeep(bool on)
        {
            KeyBeep = on;
        }

        public static void ConfigureFtpServer(bool enabled, bool allowAnonymous, string defaultDirectory, string user, string password)
        {
            FtpServerEnabled = enabled;
        }

        public static void StartVncServer(int tcpPort, int httpPort, string viewOnlyPassword, string fullAccessPassword)
        {
            VncServerRunning = true;
            VncTcpPort = tcpPort;
        }

        public static void StopVncServer()
        {
            VncServerRunning = false;
        }

        public static void SetBacklight(bool automaticallyTurnOff, int timeoutSeconds, bool keepOnIfNotifierVisible)
        {
            BacklightTimeout = timeoutSeconds;
        }

        public static void SetThreadQuantum(IntPtr thread, int milliseconds)
        {
            ThreadQuantum = milliseconds;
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
            return mutex.SafeWaitHandle.DangerousGetHandle();
        }

        public static void CloseOnScreenKeyboard()
        {
        }
    }
}
