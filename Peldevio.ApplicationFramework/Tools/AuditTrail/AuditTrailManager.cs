using System;
using System.Collections.Generic;
using System.ComponentModel;
using Mono.Data.Sqlite;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.Database;

namespace Peldevio.ApplicationFramework.Tools.AuditTrail
{
    /// <summary>
    /// Base of the project's audit trail object: stores operator actions (LogAction) and the changes of the data items
    /// that have a description class AuditTrailDescriptionsFor&lt;DataItem&gt; in the project, with the user logged in,
    /// in the table TableName of the database DatabaseName. It is the program's IAuditTrailService.
    /// </summary>
    public class AuditTrailManager : Component, IAuditTrailService
    {
        /// <summary>
        /// A class AuditTrailDescriptionsForTank1 watches the data item Tags.Tank1.
        /// </summary>
        private const string DescriptionsPrefix = "AuditTrailDescriptionsFor";

        private readonly List<DataItemWatch> m_Watches = new List<DataItemWatch>();
        private readonly object m_Lock = new object();

        public AuditTrailManager()
        {
            // Defaults only; each call reads the current values, so a change takes effect at the
            // next log.
            DatabaseName = "Database.sdf";
            TableName = "AuditTrail";
            ServiceContainerCF.AddService<IAuditTrailService>(this);
            // Scans the assembly of the concrete type, so description classes must live beside the
            // derived manager and have a public parameterless constructor.
            foreach (Type type in GetType().Assembly.GetTypes())
            {
                if (type.Name.StartsWith(DescriptionsPrefix) && typeof(IAuditTrailDescriptions).IsAssignableFrom(type))
                    m_Watches.Add(new DataItemWatch(this, type.Name.Substring(DescriptionsPrefix.Length), (IAuditTrailDescriptions)Activator.CreateInstance(type)));
            }
        }

        public string DatabaseName { get; set; }

        public string TableName { get; set; }

        public void LogAction(string objectName, string eventName, string actionName, string category, string text)
        {
            AuditTrailEntry entry = new AuditTrailEntry();
            entry.Time = DateTime.Now;
            ISecurityServiceCF security = ServiceContainerCF.GetService<ISecurityServiceCF>();
            // Empty when no security service is registered.
            entry.UserName = security == null ? string.Empty : security.CurrentUser;
            // Nulls are stored as empty text so that GetEntries can read every column with
            // GetString.
            entry.ObjectName = objectName ?? string.Empty;
            entry.EventName = eventName ?? string.Empty;
            entry.ActionName = actionName ?? string.Empty;
            entry.Category = category ?? string.Empty;
            entry.Text = text ?? string.Empty;
            // Serialises database access across threads; each call opens its own connection.
            lock (m_Lock)
            {
                using (SqliteConnection connection = DatabaseManager.OpenConnection(DatabaseName))
                using (SqliteCommand command = connection.CreateCommand())
                {
                    string table = DatabaseManager.QuoteName(TableName);
                    // The table is created on the first log. Its name is quoted because a name
                    // cannot be a parameter, while the values are parameters.
                    command.CommandText = "CREATE TABLE IF NOT EXISTS " + table
                        + " (Time DATETIME, UserName TEXT, ObjectName TEXT, EventName TEXT, ActionName TEXT, Category TEXT, Text TEXT)";
                    command.ExecuteNonQuery();
                    command.CommandText = "INSERT INTO " + table
                        + " VALUES (@time, @user, @object, @event, @action, @category, @text)";
                    command.Parameters.AddWithValue("@time", entry.Time);
                    command.Parameters.AddWithValue("@user", entry.UserName);
                    command.Parameters.AddWithValue("@object", entry.ObjectName);
                    command.Parameters.AddWithValue("@event", entry.EventName);
                    command.Parameters.AddWithValue("@action", entry.ActionName);
                    command.Parameters.AddWithValue("@category", entry.Category);
                    command.Parameters.AddWithValue("@text", entry.Text);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>The newest entries, newest first.</summary>
        public IList<AuditTrailEntry> GetEntries(int maximumCount)
        {
            List<AuditTrailEntry> entries = new List<AuditTrailEntry>();
            lock (m_Lock)
            {
                using (SqliteConnection connection = DatabaseManager.OpenConnection(DatabaseName))
                {
                    // A missing table gives an empty list; reading never creates it.
                    if (!DatabaseManager.TableExists(connection, TableName))
                        return entries;
                    using (SqliteCommand command = connection.CreateCommand())
                    {
                        command.CommandText = "SELECT Time, UserName, ObjectName, EventName, ActionName, Category, Text FROM "
                            + DatabaseManager.QuoteName(TableName) + " ORDER BY rowid DESC LIMIT @count";
                        command.Parameters.AddWithValue("@count", maximumCount);
                        using (SqliteDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                AuditTrailEntry entry = new AuditTrailEntry();
                                entry.Time = reader.GetDateTime(0);
                                entry.UserName = reader.GetString(1);
                                entry.ObjectName = reader.GetString(2);
                                entry.EventName = reader.GetString(3);
                                entry.ActionName = reader.GetString(4);
                                entry.Category = reader.GetString(5);
                                entry.Text = reader.GetString(6);
                                entries.Add(entry);
                            }
                        }
                    }
                }
            }
            return entries;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (DataItemWatch watch in m_Watches)
                    watch.Dispose();
                // Removed only while it is still this instance, so a newer manager's registration
                // survives.
                if (ServiceContainerCF.GetService<IAuditTrailService>() == this)
                    ServiceContainerCF.RemoveService<IAuditTrailService>();
            }
            base.Dispose(disposing);
        }

        // Logs the changes of one data item with the text of its description class.
        private sealed class DataItemWatch : IDisposable
        {
            private readonly AuditTrailManager m_Owner;
            private readonly string m_Name;
            private readonly IAuditTrailDescriptions m_Descriptions;
            private readonly DataItemProxy m_Proxy;
            private string m_LastValue;

            public DataItemWatch(AuditTrailManager owner, string name, IAuditTrailDescriptions descriptions)
            {
                m_Owner = owner;
                m_Name = name;
                m_Descriptions = descriptions;
                m_Proxy = DataItemProxyFactory.CreateProxy("Tags." + name);
                // Start value, so the first notification logs only a real change.
                m_LastValue = m_Proxy.Value.ToString();
                m_Proxy.PropertyChanged += OnPropertyChanged;
            }

            private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // A null or empty name means every property changed, so it is treated as a Value
                // change.
                if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != "Value")
                    return;
                string text = m_Proxy.Value.ToString();
                // Compared as text, so a change that formats the same is not logged.
                if (text == m_LastValue)
                    return;
                m_LastValue = text;
                double number;
                // Parses in the current culture; text that does not parse gives 0, so "abc" looks
                // up GetDescription(0).
                double.TryParse(text, out number);
                m_Owner.LogAction(m_Name, "ValueChange", m_Descriptions.GetDescription(number), "Tags", text);
            }

            public void Dispose()
            {
                m_Proxy.PropertyChanged -= OnPropertyChanged;
            }
        }
    }
}
