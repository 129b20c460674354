using Peldevio.ApplicationFramework.Interop.DataSource;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// A tag with its name and its data type, both read-only.
    /// </summary>
    public interface IOpcItem
    {
        string Name { get; }
        BEDATATYPE Type { get; }
    }
}
