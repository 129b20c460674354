namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ISeries
    {
    }
}
