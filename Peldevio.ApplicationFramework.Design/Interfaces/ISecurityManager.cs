namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ISecurityManager
    {
    }
}
