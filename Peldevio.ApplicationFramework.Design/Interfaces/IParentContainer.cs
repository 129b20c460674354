namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IParentContainer
    {
    }
}
