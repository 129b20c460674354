using System;

namespace Peldevio.ApplicationFramework.Tools.AuditTrail
{
    /// <summary>One row of the audit trail.</summary>
    public class AuditTrailEntry
    {
        /// <summary>
        /// Local time of the action, as DateTime.Now gives it.
        /// </summary>
        public DateTime Time { get; set; }

        public string UserName { get; set; }

        public string ObjectName { get; set; }

        public string EventName { get; set; }

        public string ActionName { get; set; }

        public string Category { get; set; }

        public string Text { get; set; }
    }
}
