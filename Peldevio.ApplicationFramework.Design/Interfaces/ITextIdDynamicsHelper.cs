using Core.Controls.Api.Bindings.DataSources;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Sets or removes text ID dynamics on the selected elements or on one target.
    /// </summary>
    public interface ITextIdDynamicsHelper
    {
        BindingSourceDescription BindingSource { get; set; }
        string DesignTimeValue { get; }
        void SetDynamicsOnSelectedElements(string defaultText);
        void SetDynamicsOnTarget(string defaultText);
        void RemoveDynamicsFromSelectedElements();
        void RemoveDynamicsFromTarget();
        void ClearExpression();
        void AddConverterToResources();
    }
}
