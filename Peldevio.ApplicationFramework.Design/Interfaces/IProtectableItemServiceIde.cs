namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IProtectableItemServiceIde
    {
    }
}
