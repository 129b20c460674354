namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>Holds the arguments the program was started with.</summary>
    public interface ICommandLineService
    {
        string[] Arguments { get; set; }
    }
}
