namespace Peldevio.ApplicationFramework.Interfaces.StructuredTag.Services
{
    public interface IStructuredTagService
    {
    }
}
