namespace Peldevio.ApplicationFramework.Interfaces.SNTP
{
    public interface ISntpClientRootComponent
    {
    }
}
