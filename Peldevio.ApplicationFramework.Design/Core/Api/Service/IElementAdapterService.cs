using System.Windows;

namespace Core.Api.Service
{
    /// <summary>Adapts designer elements for editing and tells which of their properties can take dynamics.</summary>
    public interface IElementAdapterService
    {
        bool SupportsDynamics(object element, string propertyName);

        bool SupportsDynamics(object element, DependencyProperty dependencyProperty);

        /// <summary>True when the element's property is bound to dynamics.</summary>
        bool HasDynamics(object element, DependencyProperty dependencyProperty);

        /// <summary>Creates the adapter that edits the element's properties in the designer; false when the element has none.</summary>
        bool TryCreateAdapter(object element, out object adapter);
    }
}
