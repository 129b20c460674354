namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// The mode is a plain string, so both sides must agree on its values.
    /// </summary>
    public interface IProjectBuilder
    {
        string TransferOrExportMode { get; set; }
    }
}
