namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IGlobalSelectionService
    {
    }
}
