using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDesignerResourceItem
    {
        string DesignerName { get; }
        string ObjectName { get; }
        string PropertyName { get; }
        string FullName { get; }
        string DisplayText { get; }
        bool IsActive { get; }
        object CurrentValue { get; set; }
        object ReferenceValue { get; set; }
        /// <summary>
        /// The reference is read-only, but the dictionary itself can still be changed.
        /// </summary>
        IDictionary<string, object> LanguageValues { get; }
    }
}
