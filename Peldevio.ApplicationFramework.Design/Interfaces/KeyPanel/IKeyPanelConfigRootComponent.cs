namespace Peldevio.ApplicationFramework.Interfaces.KeyPanel
{
    public interface IKeyPanelConfigRootComponent
    {
    }
}
