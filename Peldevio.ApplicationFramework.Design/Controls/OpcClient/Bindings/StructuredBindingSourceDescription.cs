using Core.Controls.Api.Bindings.DataSources;

namespace Peldevio.ApplicationFramework.Controls.OpcClient.Bindings
{
    /// <summary>A structured tag as a binding source: binding it binds each of its members (its full name names its structure).</summary>
    public class StructuredBindingSourceDescription : BindingSourceDescription
    {
        public StructuredBindingSourceDescription(string name, string fullName)
        {
            Name = name;
            FullName = fullName;
            DisplayName = fullName;
        }
    }
}
