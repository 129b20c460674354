namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDynamicsDefaultValue
    {
    }
}
