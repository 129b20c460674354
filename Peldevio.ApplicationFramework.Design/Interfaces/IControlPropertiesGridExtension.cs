namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IControlPropertiesGridExtension
    {
        bool IsDisabled(string propertyName);
        /// <summary>
        /// The value to show for a property that IsDisabled reports as disabled.
        /// </summary>
        object GetDisabledPropertyDefaultValue(string propertyName);
    }
}
