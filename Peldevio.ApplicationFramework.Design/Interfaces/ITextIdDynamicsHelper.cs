namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ITextIdDynamicsHelper
    {
    }
}
