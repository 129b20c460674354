namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IMessageBoxServiceIde
    {
    }
}
