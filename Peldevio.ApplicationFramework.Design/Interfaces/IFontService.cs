namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IFontService
    {
    }
}
