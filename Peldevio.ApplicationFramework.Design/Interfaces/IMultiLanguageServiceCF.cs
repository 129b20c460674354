using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>The project's languages and the translated texts kept per designer, object and property.</summary>
    public interface IMultiLanguageServiceCF
    {
        IEnumerable<ILanguageInfo> Languages { get; }
        IDesignerResourceItem FindResourceItem(string designerName, string objectName, string propertyName);
        void AddResourceItem(IDesignerResourceItem resourceItem);
        void RemoveResourceItem(IDesignerResourceItem resourceItem);
    }
}
