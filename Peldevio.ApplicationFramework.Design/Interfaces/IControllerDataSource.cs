using Peldevio.ApplicationFramework.Interop.DataSource;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IControllerDataSource
    {
        /// <summary>The driver side of a controller: what its addresses hold.</summary>
        bool GetDefaultDataType(string address, out BEDATATYPE dataType);
    }
}
