using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls.TextItemControl
{
    /// <summary>A design-time binding of a component's property to a data source (e.g. the designer resource item its text comes from).</summary>
    public class DesignTimeBinding : Binding
    {
        public DesignTimeBinding(string propertyName, object dataSource, string dataMember)
            : base(propertyName, dataSource, dataMember)
        {
        }
    }
}
