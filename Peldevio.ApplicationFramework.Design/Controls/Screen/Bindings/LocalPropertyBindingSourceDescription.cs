using Core.Controls.Api.Bindings.DataSources;

namespace Peldevio.ApplicationFramework.Controls.Screen.Bindings
{
    /// <summary>A property of the screen itself (a local property) as a binding source, known by its name.</summary>
    public class LocalPropertyBindingSourceDescription : BindingSourceDescription
    {
        public LocalPropertyBindingSourceDescription(string propertyName)
        {
            Name = propertyName;
            FullName = propertyName;
            DisplayName = propertyName;
        }
    }
}
