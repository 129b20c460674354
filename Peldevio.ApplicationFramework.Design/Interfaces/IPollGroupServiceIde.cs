namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>The project's poll groups; its filter picks the poll group a new tag gets.</summary>
    public interface IPollGroupServiceIde
    {
        IPollGroupFilter PollGroupFilter { get; }
    }
}
