namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum PeldevioMessageBoxIcon
    {
    }
}
