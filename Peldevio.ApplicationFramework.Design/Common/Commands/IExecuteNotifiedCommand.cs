using System;
using System.Windows.Input;

namespace Peldevio.ApplicationFramework.Common.Commands
{
    /// <summary>A command that tells its listeners (views, behaviors) each time it has run.</summary>
    public interface IExecuteNotifiedCommand : ICommand
    {
        event EventHandler<ExecutedEventArgs> Executed;
    }
}
