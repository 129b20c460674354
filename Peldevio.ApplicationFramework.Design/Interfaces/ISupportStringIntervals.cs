namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ISupportStringIntervals
    {
    }
}
