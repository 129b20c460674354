namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ITerminal
    {
    }
}
