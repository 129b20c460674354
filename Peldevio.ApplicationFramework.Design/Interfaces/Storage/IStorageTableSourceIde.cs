namespace Peldevio.ApplicationFramework.Interfaces.Storage
{
    /// <summary>
    /// A table source with its description and display group; all members are read-only.
    /// </summary>
    public interface IStorageTableSourceIde
    {
        string TableName { get; }
        string Description { get; }
        string DisplayGroup { get; }
        string FolderName { get; }
        string DatabaseName { get; }
        bool CsvFileInRoot { get; }
    }
}
