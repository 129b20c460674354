namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IScreenDesignerView
    {
    }
}
