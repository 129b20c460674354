namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDynamicsDefaultValue
    {
        /// <summary>
        /// Settable here, while IDynamicsBinder.DefaultValue is read-only.
        /// </summary>
        object DefaultValue { get; set; }
    }
}
