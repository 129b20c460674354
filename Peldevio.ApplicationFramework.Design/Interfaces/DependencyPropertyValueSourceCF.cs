namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum DependencyPropertyValueSourceCF
    {
        Unknown,
        Default,
        Inherited,
        Local
    }
}
