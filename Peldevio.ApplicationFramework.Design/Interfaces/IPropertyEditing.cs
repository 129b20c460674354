namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IPropertyEditing
    {
    }
}
