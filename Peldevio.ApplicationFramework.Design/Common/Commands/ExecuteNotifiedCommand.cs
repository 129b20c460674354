using System;

namespace Peldevio.ApplicationFramework.Common.Commands
{
    /// <summary>A delegate command that raises Executed after it has run (a view then acts on it, e.g. takes the focus).</summary>
    public class ExecuteNotifiedCommand : DelegateCommand, IExecuteNotifiedCommand
    {
        public ExecuteNotifiedCommand(Action execute)
            : base(execute)
        {
        }

        public ExecuteNotifiedCommand(Action execute, Func<bool> canExecute)
            : base(execute, canExecute)
        {
        }

        public event EventHandler<ExecutedEventArgs> Executed;

        public override void Execute(object parameter)
        {
            base.Execute(parameter);
            EventHandler<ExecutedEventArgs> handler = Executed;
            if (handler != null)
                handler(this, new ExecutedEventArgs(parameter));
        }
    }
}
