namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum PeldevioMessageBoxButtons
    {
    }
}
