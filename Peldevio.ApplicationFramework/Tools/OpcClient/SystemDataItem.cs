using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Tools.OpcClient
{
    /// <summary>
    /// A tag whose value the panel itself gives: the logged-in user (from the security service), the controller's
    /// communication errors (from the controller), CPU load, used RAM and storage, internal temperature, backlight level
    /// (from this machine, where it tells them).
    /// </summary>
    public class SystemDataItem : DataItemBase
    {
        private ISecurityServiceCF m_Security;
        private TimeSpan m_LastCpuTime;
        private DateTime m_LastSample;

        public SystemTag SystemTag { get; set; }

        /// <summary>
        /// Follows the logged-in user of the security service registered in ServiceContainerCF (who is logged in already
        /// is taken at the next Refresh, once the program's objects are all there).
        /// </summary>
        internal void ConnectSecurity()
        {
            DisconnectSecurity();
            m_Security = ServiceContainerCF.GetService<ISecurityServiceCF>();
            if (m_Security == null)
                return;
            m_Security.CurrentUserChanged += OnCurrentUserChanged;
        }

        internal void DisconnectSecurity()
        {
            if (m_Security != null)
                m_Security.CurrentUserChanged -= OnCurrentUserChanged;
            m_Security = null;
        }

        private void OnCurrentUserChanged(object sender, EventArgs e)
        {
            SetValue(m_Security.CurrentUser ?? string.Empty);
        }

        /// <summary>Takes a new reading of what the tag shows from this machine (where it tells it).</summary>
        internal void Refresh()
        {
            switch (SystemTag)
            {
                case SystemTag.CurrentUser:
                    if (m_Security != null)
                        OnCurrentUserChanged(m_Security, EventArgs.Empty);
                    break;
                case SystemTag.CPULoad:
                    Process process = Process.GetCurrentProcess();
                    DateTime now = DateTime.UtcNow;
                    TimeSpan cpu = process.TotalProcessorTime;
                    if (m_LastSample != DateTime.MinValue && now > m_LastSample)
                        SetValue((int)Math.Round(Math.Min(100, 100 * (cpu - m_LastCpuTime).TotalMilliseconds
                            / (now - m_LastSample).TotalMilliseconds / Environment.ProcessorCount)));
                    m_LastCpuTime = cpu;
                    m_LastSample = now;
                    break;
                case SystemTag.UsedRAMPercent:
                    double total = MemInfo("MemTotal:"), available = MemInfo("MemAvailable:");
                    if (total > 0 && available >= 0)
                        SetValue((int)Math.Round(100 * (total - available) / total));
                    break;
                case SystemTag.UsedStoragePercent:
                    DriveInfo drive = new DriveInfo(Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory));
                    if (drive.IsReady && drive.TotalSize > 0)
                        SetValue((int)Math.Round(100.0 * (drive.TotalSize - drive.AvailableFreeSpace) / drive.TotalSize));
                    break;
                case SystemTag.InternalTemperature:
                    double milliDegrees = ReadNumber("/sys/class/thermal/thermal_zone0/temp");
                    if (milliDegrees >= 0)
                        SetValue((int)Math.Round(milliDegrees / 1000));
                    break;
                case SystemTag.BacklightBrightnessLevel:
                    string[] lights = Directory.Exists("/sys/class/backlight") ? Directory.GetDirectories("/sys/class/backlight") : new string[0];
                    if (lights.Length > 0)
                    {
                        double level = ReadNumber(Path.Combine(lights[0], "brightness")), max = ReadNumber(Path.Combine(lights[0], "max_brightness"));
                        if (level >= 0 && max > 0)
                            SetValue((int)Math.Round(100 * level / max));
                    }
                    break;
            }
        }

        // A value of /proc/meminfo in kB, or -1.
        private static double MemInfo(string key)
        {
            if (!File.Exists("/proc/meminfo"))
                return -1;
            foreach (string line in File.ReadAllLines("/proc/meminfo"))
                if (line.StartsWith(key, StringComparison.Ordinal))
                    return double.Parse(line.Substring(key.Length).Trim().Split(' ')[0], CultureInfo.InvariantCulture);
            return -1;
        }

        // The number a file holds, or -1 when there is no such file.
        private static double ReadNumber(string path)
        {
            double value;
            return File.Exists(path) && double.TryParse(File.ReadAllText(path).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : -1;
        }
    }
}
