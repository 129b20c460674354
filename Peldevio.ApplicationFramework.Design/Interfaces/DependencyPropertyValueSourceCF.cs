namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum DependencyPropertyValueSourceCF
    {
        /// <summary>
        /// Default is 0, so an unset field of this type reads as Default.
        /// </summary>
        Default,
        Inherited
    }
}
