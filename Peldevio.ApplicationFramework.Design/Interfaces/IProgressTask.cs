namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IProgressTask
    {
    }
}
