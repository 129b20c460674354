namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDynamicsBinderFactory
    {
    }
}
