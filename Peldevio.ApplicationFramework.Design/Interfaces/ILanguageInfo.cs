namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface ILanguageInfo
    {
    }
}
