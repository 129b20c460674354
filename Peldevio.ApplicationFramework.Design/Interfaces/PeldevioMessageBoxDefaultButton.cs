namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum PeldevioMessageBoxDefaultButton
    {
    }
}
