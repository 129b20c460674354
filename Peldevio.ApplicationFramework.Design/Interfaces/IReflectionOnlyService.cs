namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IReflectionOnlyService
    {
    }
}
