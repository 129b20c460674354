using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using Mono.Data.Sqlite;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Tools.Database;

namespace Peldevio.ApplicationFramework.Tools.Trending
{
    /// <summary>
    /// Base of the project's data loggers: once started, writes the values of its items every LogInterval
    /// milliseconds as one row (Time, one column per item) into the table TableName of the database DatabaseName,
    /// keeping the newest MaximumRows rows. Trends read the logged values back (GetValues).
    /// </summary>
    public class DataLogger : Component
    {
        /// <summary>
        /// Every logger made stays here until it is disposed. FindLogger searches them in the order
        /// they were made.
        /// </summary>
        private static readonly List<DataLogger> s_Loggers = new List<DataLogger>();

        private readonly List<DataLoggerItem> m_LogItems = new List<DataLoggerItem>();
        private readonly object m_Lock = new object();
        private System.Threading.Timer m_Timer;
        private bool m_TableReady;

        public DataLogger()
        {
            DatabaseName = "Database.sdf";
            LogInterval = 1000;
            MaximumRows = 100000;
            lock (s_Loggers)
                s_Loggers.Add(this);
        }

        public string DatabaseName { get; set; }

        public string TableName { get; set; }

        /// <summary>Milliseconds between two rows.</summary>
        public int LogInterval { get; set; }

        public int MaximumRows { get; set; }

        public List<DataLoggerItem> LogItems
        {
            get { return m_LogItems; }
        }

        /// <summary>The data logger that logs the data item (e.g. "Tags.X"), with its item; null when none does.</summary>
        public static DataLogger FindLogger(string dataSourceName, out DataLoggerItem item)
        {
            lock (s_Loggers)
            {
                foreach (DataLogger logger in s_Loggers)
                {
                    // When two loggers log the same item, the one made first is returned.
                    item = logger.m_LogItems.Find(candidate => candidate.DataSourceName == dataSourceName);
                    if (item != null)
                        return logger;
                }
            }
            item = null;
            return null;
        }

        public void Start()
        {
            lock (m_Lock)
            {
                if (m_Timer == null)
                    m_Timer = new System.Threading.Timer(OnTimer, null, LogInterval, LogInterval);
            }
        }

        public void Stop()
        {
            lock (m_Lock)
            {
                if (m_Timer != null)
                {
                    m_Timer.Dispose();
                    m_Timer = null;
                }
            }
        }

        private void OnTimer(object state)
        {
            try
            {
                // An exception left uncaught on a timer thread ends the process, so a failed row
                // is logged and skipped. The next tick tries again.
                Log();
            }
            catch (Exception ex)
            {
                log4net.LogManager.GetLogger(typeof(DataLogger)).Error("Data logger " + TableName + " could not log.", ex);
            }
        }

        /// <summary>Writes one row with the items' present values.</summary>
        public void Log()
        {
            // The lock queues ticks that overlap when a write takes longer than LogInterval. It
            // also keeps GetValues apart from writes.
            lock (m_Lock)
            {
                using (SqliteConnection connection = DatabaseManager.OpenConnection(DatabaseName))
                using (SqliteCommand command = connection.CreateCommand())
                {
                    string table = DatabaseManager.QuoteName(TableName);
                    // CREATE TABLE IF NOT EXISTS leaves an existing table as it is, so its columns
                    // are the ones it was first made with.
                    if (!m_TableReady)
                        CreateTable(command, table);
                    List<string> columns = new List<string>();
                    List<string> parameters = new List<string>();
                    // Local time; GetValues compares from and to against this.
                    command.Parameters.AddWithValue("@time", DateTime.Now);
                    for (int i = 0; i < m_LogItems.Count; i++)
                    {
                        columns.Add(DatabaseManager.QuoteName(m_LogItems[i].Name));
                        // Parameters are named by index, so an item name only has to be a valid
                        // quoted column name.
                        parameters.Add("@v" + i);
                        command.Parameters.AddWithValue("@v" + i, DataItemProxyFactory.CreateProxy(m_LogItems[i].DataSourceName).Value.ToDouble());
                    }
                    command.CommandText = "INSERT INTO " + table + " (Time, " + string.Join(", ", columns) + ") VALUES (@time, "
                        + string.Join(", ", parameters) + ")";
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                    // Example: after inserting row 100050 with MaximumRows 100000, rows 1 to 50
                    // go. This comes after the insert, so the new row counts.
                    command.CommandText = "DELETE FROM " + table + " WHERE rowid <= (SELECT max(rowid) FROM " + table + ") - @maximum";
                    command.Parameters.AddWithValue("@maximum", MaximumRows);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>The logged values of the item between the two times, oldest first.</summary>
        public List<KeyValuePair<DateTime, double>> GetValues(DataLoggerItem item, DateTime from, DateTime to)
        {
            List<KeyValuePair<DateTime, double>> values = new List<KeyValuePair<DateTime, double>>();
            lock (m_Lock)
            {
                using (SqliteConnection connection = DatabaseManager.OpenConnection(DatabaseName))
                {
                    // A logger that never logged has no table, which gives an empty list rather
                    // than an SQL error.
                    if (!DatabaseManager.TableExists(connection, TableName))
                        return values;
                    using (SqliteCommand command = connection.CreateCommand())
                    {
                        command.CommandText = "SELECT Time, " + DatabaseManager.QuoteName(item.Name) + " FROM " + DatabaseManager.QuoteName(TableName)
                            + " WHERE Time >= @from AND Time <= @to ORDER BY Time";
                        command.Parameters.AddWithValue("@from", from);
                        command.Parameters.AddWithValue("@to", to);
                        using (SqliteDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Rows where this item has no value are left out.
                                if (!reader.IsDBNull(1))
                                    values.Add(new KeyValuePair<DateTime, double>(reader.GetDateTime(0), Convert.ToDouble(reader.GetValue(1))));
                            }
                        }
                    }
                }
            }
            return values;
        }

        private void CreateTable(SqliteCommand command, string table)
        {
            List<string> columns = new List<string>();
            foreach (DataLoggerItem item in m_LogItems)
                columns.Add(DatabaseManager.QuoteName(item.Name) + " REAL");
            // Time first, then one REAL column per item in LogItems order.
            command.CommandText = "CREATE TABLE IF NOT EXISTS " + table + " (Time DATETIME, " + string.Join(", ", columns) + ")";
            command.ExecuteNonQuery();
            // Set only once the create has run, so a failed create is tried again at the next Log.
            m_TableReady = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Stop();
                // Removes the logger from FindLogger's search.
                lock (s_Loggers)
                    s_Loggers.Remove(this);
            }
            base.Dispose(disposing);
        }
    }
}
