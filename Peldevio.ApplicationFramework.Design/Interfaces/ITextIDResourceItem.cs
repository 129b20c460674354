using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// LanguageValues has no setter, so languages are changed through the dictionary itself.
    /// </summary>
    public interface ITextIDResourceItem
    {
        uint TextID { get; set; }
        object ReferenceValue { get; set; }
        IDictionary<string, object> LanguageValues { get; }
    }
}
