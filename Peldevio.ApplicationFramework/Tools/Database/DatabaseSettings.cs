using System;
using System.Configuration;
using System.IO;

namespace Peldevio.ApplicationFramework.Tools.Database
{
    /// <summary>
    /// Where the database files and the exports go: the settings "DatabaseFolder" and "UsbFolder" (environment
    /// variable, else appSettings key of the program's .config); without a setting, the folders "Database" and "USB"
    /// beside the program. A relative folder is taken from the program's folder.
    /// </summary>
    public static class DatabaseSettings
    {
        private static string s_DatabaseFolder;
        private static string s_UsbFolder;

        public static string DatabaseFolder
        {
            get { return s_DatabaseFolder ?? (s_DatabaseFolder = Setting("DatabaseFolder", "Database")); }
        }

        /// <summary>The folder that stands for the panel's USB stick.</summary>
        public static string UsbFolder
        {
            get { return s_UsbFolder ?? (s_UsbFolder = Setting("UsbFolder", "USB")); }
            set { s_UsbFolder = value; }
        }

        private static string Setting(string key, string defaultFolder)
        {
            string folder = Environment.GetEnvironmentVariable(key);
            if (string.IsNullOrEmpty(folder))
                folder = ConfigurationManager.AppSettings[key];
            if (string.IsNullOrEmpty(folder))
                folder = defaultFolder;
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
        }
    }
}
