namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IResizeDynamicsAdorner
    {
    }
}
