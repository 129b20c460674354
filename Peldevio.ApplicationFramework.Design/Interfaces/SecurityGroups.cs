namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum SecurityGroups
    {
    }
}
