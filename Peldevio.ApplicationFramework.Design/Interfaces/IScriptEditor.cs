namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Marker interface with no members; implementers are told apart by type alone.
    /// </summary>
    public interface IScriptEditor
    {
    }
}
