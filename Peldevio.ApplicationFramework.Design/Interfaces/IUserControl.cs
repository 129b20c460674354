namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IUserControl
    {
    }
}
