namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ITypeListService
    {
    }
}
