namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IPropertySheetService
    {
    }
}
