namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ISystemSettings
    {
    }
}
