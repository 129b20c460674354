namespace Peldevio.ApplicationFramework.Interfaces.Storage
{
    public class TextDescriptionGroupItemInfo
    {
    }
}
