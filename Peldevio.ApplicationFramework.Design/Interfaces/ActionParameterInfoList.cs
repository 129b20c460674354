namespace Peldevio.ApplicationFramework.Interfaces
{
    public class ActionParameterInfoList
    {
    }
}
