using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Tools.Database
{
    /// <summary>
    /// Base of the project's database object: the SQLite database files in DatabaseSettings.DatabaseFolder that the
    /// data loggers and the audit trail write to. It is the program's IDatabaseService.
    /// </summary>
    public class DatabaseManager : Component, IDatabaseService
    {
        public DatabaseManager()
        {
            ServiceContainerCF.AddService<IDatabaseService>(this);
        }

        /// <summary>Opens the named database file, creating it (and its folder) when missing.</summary>
        public static SqliteConnection OpenConnection(string databaseName)
        {
            // CreateDirectory does nothing when the folder exists already. Opening creates the
            // database file when it is missing, so every name gives a usable connection.
            Directory.CreateDirectory(DatabaseSettings.DatabaseFolder);
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            // The file lies in the database folder, e.g. "Log.db" becomes DatabaseFolder\Log.db.
            // Path.Combine gives an absolute databaseName back unchanged.
            builder.DataSource = Path.Combine(DatabaseSettings.DatabaseFolder, databaseName);
            SqliteConnection connection = new SqliteConnection(builder.ToString());
            connection.Open();
            return connection;
        }

        /// <summary>A table or column name as SQL text.</summary>
        public static string QuoteName(string name)
        {
            // Embedded quotes are doubled so the name stays one SQL identifier, e.g. a"b becomes
            // "a""b".
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        public static bool TableExists(SqliteConnection connection, string tableName)
        {
            using (SqliteCommand command = connection.CreateCommand())
            {
                // The table name goes in as a parameter. The comparison with = matches the stored
                // name exactly.
                command.CommandText = "SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name = @name";
                command.Parameters.AddWithValue("@name", tableName);
                return Convert.ToInt64(command.ExecuteScalar()) > 0;
            }
        }

        public string Export(string databaseName, string tableName, FileDirectory fileDirectory, string folderName, string fileName,
            string separator, bool appendTimeStamp, bool overwrite)
        {
            // Without this, Contains(null) in CsvField would throw, and an empty separator would
            // quote every field.
            if (string.IsNullOrEmpty(separator))
                separator = ",";
            string folder = Path.Combine(Folder(fileDirectory), folderName ?? string.Empty);
            Directory.CreateDirectory(folder);
            if (appendTimeStamp)
                fileName += DateTime.Now.ToString("_yyyyMMdd_HHmmss", CultureInfo.InvariantCulture);
            string path = Path.Combine(folder, fileName + ".csv");
            // Checked before the query, so an existing file fails before the table is read.
            if (!overwrite && File.Exists(path))
                throw new IOException("The file " + path + " exists already.");

            // The whole table is built in memory and the file is written only after the reader
            // closed, so a failing query leaves no file behind.
            StringBuilder text = new StringBuilder();
            using (SqliteConnection connection = OpenConnection(databaseName))
            {
                using (SqliteCommand command = connection.CreateCommand())
                {
                    // The rowid order keeps the rows in the order they were stored. A missing
                    // table throws from ExecuteReader.
                    command.CommandText = "SELECT * FROM " + QuoteName(tableName) + " ORDER BY rowid";
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        // The header row takes the same quoting as the values.
                        for (int i = 0; i < reader.FieldCount; i++)
                            text.Append(i == 0 ? string.Empty : separator).Append(CsvField(reader.GetName(i), separator));
                        text.AppendLine();
                        while (reader.Read())
                        {
                            for (int i = 0; i < reader.FieldCount; i++)
                                text.Append(i == 0 ? string.Empty : separator).Append(CsvField(reader.GetValue(i), separator));
                            text.AppendLine();
                        }
                    }
                }
            }
            File.WriteAllText(path, text.ToString());
            return path;
        }

        /// <summary>
        /// Only USB has a folder; any other value throws.
        /// </summary>
        private static string Folder(FileDirectory fileDirectory)
        {
            switch (fileDirectory)
            {
                case FileDirectory.USB:
                    return DatabaseSettings.UsbFolder;
                default:
                    throw new ArgumentOutOfRangeException("fileDirectory");
            }
        }

        private static string CsvField(object value, string separator)
        {
            string text;
            // Dates are written with seconds precision, in one format whatever the culture.
            if (value is DateTime)
                text = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            else
                text = Convert.ToString(value is DBNull ? null : value, CultureInfo.InvariantCulture) ?? string.Empty;
            // A field holding the separator, a quote or a newline is quoted with its quotes
            // doubled, e.g. 3,5 with "," becomes "3,5". DBNull becomes an empty field.
            if (text.Contains(separator) || text.Contains("\"") || text.Contains("\n"))
                text = "\"" + text.Replace("\"", "\"\"") + "\"";
            return text;
        }

        protected override void Dispose(bool disposing)
        {
            // The service is removed only while it is still this object, so the registration of a
            // later manager stays.
            if (disposing && ServiceContainerCF.GetService<IDatabaseService>() == this)
                ServiceContainerCF.RemoveService<IDatabaseService>();
            base.Dispose(disposing);
        }
    }
}
