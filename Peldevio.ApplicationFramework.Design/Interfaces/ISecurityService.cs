namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ISecurityService
    {
    }
}
