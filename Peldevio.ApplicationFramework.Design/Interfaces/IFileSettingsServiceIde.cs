namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IFileSettingsServiceIde
    {
        string CommonApplicationDataFolder { get; }
        /// <summary>
        /// Takes a bare file name and returns it placed within CommonApplicationDataFolder.
        /// </summary>
        string FileNameInCommonApplicationDataFolder(string fileName);
    }
}
