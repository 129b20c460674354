using System.Data;

namespace Peldevio.ApplicationFramework.Common.Utilities.Features
{
    /// <summary>A table whose rows the property grid does not show as objects of their own.</summary>
    public class DontShowInPropertyGridDataTable : DataTable
    {
    }
}
