namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDesignTimeValueDynamicsHelper
    {
        string UpdateDesignTimeValue<T>(IDynamicsBinder dynamicsBinder);
        void SetDesignTimeValue<T>(IDynamicsBinder dynamicsBinder, string value);
    }
}
