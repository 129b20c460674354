// Stand-in for the controller (PLC) that the panel polls and writes; not the real device or its driver.
// It keeps every register's value in memory, by address (the tag's name), starting from a plain text file of values
// named by the setting ControllerValuesFile (environment variable, else appSettings key of the program's .config),
// which it then reads again whenever the file changes and prints each write it takes as "name = value" on standard
// output (not without the file, as under the tests).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;

namespace ControllerStub
{
    public class ControllerDevice
    {
        public const string ValuesFileSetting = "ControllerValuesFile";

        private static readonly Dictionary<string, ControllerDevice> s_Devices = new Dictionary<string, ControllerDevice>(StringComparer.OrdinalIgnoreCase);
        private readonly object m_Lock = new object();
        private readonly Dictionary<string, object> m_Registers = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly List<KeyValuePair<string, object>> m_Writes = new List<KeyValuePair<string, object>>();
        private bool m_Online = true;
        private FileSystemWatcher m_Watcher;
        private string m_ValuesFile;

        private ControllerDevice(string name)
        {
            Name = name;
            string file = ValuesFile;
            if (string.IsNullOrEmpty(file))
                return;
            m_ValuesFile = Path.GetFullPath(file);
            Load(m_ValuesFile);
            // Editors save in place, or move the old file away and write a new one: each of these is a change.
            m_Watcher = new FileSystemWatcher(Path.GetDirectoryName(m_ValuesFile), Path.GetFileName(m_ValuesFile));
            m_Watcher.Changed += OnValuesFileChanged;
            m_Watcher.Created += OnValuesFileChanged;
            m_Watcher.Renamed += OnValuesFileChanged;
            m_Watcher.EnableRaisingEvents = true;
        }

        /// <summary>The device of that name, made (and loaded from the values file) on first use.</summary>
        public static ControllerDevice Get(string name)
        {
            lock (s_Devices)
            {
                ControllerDevice device;
                if (!s_Devices.TryGetValue(name ?? string.Empty, out device))
                    s_Devices.Add(name ?? string.Empty, device = new ControllerDevice(name));
                return device;
            }
        }

        /// <summary>The file named by the setting, or null.</summary>
        public static string ValuesFile
        {
            get
            {
                string file = Environment.GetEnvironmentVariable(ValuesFileSetting);
                return string.IsNullOrEmpty(file) ? ConfigurationManager.AppSettings[ValuesFileSetting] : file;
            }
        }

        public string Name { get; private set; }

        /// <summary>False while the device does not answer (reads and writes fail with IOException).</summary>
        public bool Online
        {
            get { lock (m_Lock) return m_Online; }
            set { lock (m_Lock) m_Online = value; }
        }

        /// <summary>Every write taken, in order (address, value).</summary>
        public KeyValuePair<string, object>[] Writes
        {
            get { lock (m_Lock) return m_Writes.ToArray(); }
        }

        /// <summary>Reads the lines "address = value" of a file ('#' starts a comment) into the registers.</summary>
        public void Load(string path)
        {
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                int split = line.IndexOf('=');
                if (line.Length == 0 || line[0] == '#' || split <= 0)
                    continue;
                lock (m_Lock)
                    m_Registers[line.Substring(0, split).Trim()] = Parse(line.Substring(split + 1).Trim());
            }
        }

        private void OnValuesFileChanged(object sender, FileSystemEventArgs e)
        {
            if (File.Exists(m_ValuesFile))
                Load(m_ValuesFile);
        }

        /// <summary>A number, true/false, or text ("quoted" to keep a text that looks like a number).</summary>
        public static object Parse(string text)
        {
            int i;
            double d;
            bool b;
            if (text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"')
                return text.Substring(1, text.Length - 2);
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
                return i;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return d;
            if (bool.TryParse(text, out b))
                return b;
            return text;
        }

        /// <summary>Answers a poll: false when the register holds no value.</summary>
        public bool TryRead(string address, out object value)
        {
            lock (m_Lock)
            {
                CheckOnline();
                return m_Registers.TryGetValue(address, out value);
            }
        }

        public void Write(string address, object value)
        {
            lock (m_Lock)
            {
                CheckOnline();
                m_Registers[address] = value;
                m_Writes.Add(new KeyValuePair<string, object>(address, value));
                if (m_ValuesFile != null)
                    Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} = {1}", address, value));
            }
        }

        private void CheckOnline()
        {
            if (!m_Online)
                throw new IOException("Controller " + Name + " does not answer.");
        }
    }
}
