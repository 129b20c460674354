namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ITemplateScreen
    {
    }
}
