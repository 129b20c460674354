// Stand-in for the operator panel's device functions (not the real device layer): it keeps the settings the
// program gives the panel that can be observed, and changes nothing on this machine. Its readings are this machine's:
// CPU load (/proc/stat), used RAM (/proc/meminfo) and storage (the program's drive), temperature (first thermal zone,
// none where there is none); its backlight stays at full brightness, level 100, as the program sets no brightness.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
        public static int BacklightBrightnessLevel { get; } = 100;
        private static long s_CpuIdle, s_CpuTotal;

        /// <summary>How often the program asked the native coredll stand-in (native/coredll.c) for a power state change.</summary>
        public static uint PowerStateRequests
        {
            get { return PanelStub_PowerStateRequests(); }
        }

        [DllImport("coredll.dll")]
        private static extern uint PanelStub_PowerStateRequests();

        /// <summary>Per cent of this machine's CPU time that was busy since the last call (since boot at the first).</summary>
        public static int ReadCpuLoad()
        {
            long[] times = File.ReadLines("/proc/stat").First().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Skip(1).Take(8).Select(long.Parse).ToArray();
            long idle = times[3] + times[4] - s_CpuIdle, total = times.Sum() - s_CpuTotal;
            s_CpuIdle += idle;
            s_CpuTotal += total;
            return total == 0 ? 0 : (int)(100 * (total - idle) / total);
        }

        public static int ReadUsedRamPercent()
        {
            Dictionary<string, long> kB = File.ReadLines("/proc/meminfo").Select(line => line.Split(':'))
                .ToDictionary(pair => pair[0], pair => long.Parse(pair[1].Trim().Split(' ')[0]));
            return (int)(100 - 100 * kB["MemAvailable"] / kB["MemTotal"]);
        }

        /// <summary>Per cent used of the drive that holds the program.</summary>
        public static int ReadUsedStoragePercent()
        {
            DriveInfo drive = new DriveInfo(AppDomain.CurrentDomain.BaseDirectory);
            return (int)(100 * (drive.TotalSize - drive.TotalFreeSpace) / drive.TotalSize);
        }

        /// <summary>This machine's first thermal zone in degrees Celsius, null where it has none.</summary>
        public static int? ReadInternalTemperature()
        {
            const string zone = "/sys/class/thermal/thermal_zone0/temp";
            return File.Exists(zone) ? int.Parse(File.ReadAllText(zone).Trim()) / 1000 : (int?)null;
        }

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
