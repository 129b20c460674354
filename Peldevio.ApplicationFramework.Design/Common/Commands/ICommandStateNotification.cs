namespace Peldevio.ApplicationFramework.Common.Commands
{
    /// <summary>A command that can be told to have its bound controls ask again whether it can run.</summary>
    public interface ICommandStateNotification
    {
        void NotifyCanExecuteChanged();
    }
}
