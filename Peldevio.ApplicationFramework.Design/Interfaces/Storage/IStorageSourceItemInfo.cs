using System;

namespace Peldevio.ApplicationFramework.Interfaces.Storage
{
    /// <summary>
    /// A table source as offered for selection; all members are read-only.
    /// </summary>
    public interface IStorageSourceItemInfo
    {
        string Name { get; }
        string Group { get; }
        string FolderName { get; }
        string DatabaseName { get; }
        bool CsvFileInRoot { get; }
        Type DesignerType { get; }
    }
}
