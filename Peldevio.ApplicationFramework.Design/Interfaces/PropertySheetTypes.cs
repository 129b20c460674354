namespace Peldevio.ApplicationFramework.Interfaces
{
    public class PropertySheetTypes
    {
    }
}
