using System;
using System.Windows.Input;

namespace Peldevio.ApplicationFramework.Common.Commands
{
    /// <summary>A delegate command that WPF asks again whether it can run on every requery (CommandManager).</summary>
    public class AutoDelegateCommand : ICommand
    {
        private readonly Action m_Execute;
        private readonly Func<bool> m_CanExecute;

        public AutoDelegateCommand(Action execute)
            : this(execute, null)
        {
        }

        public AutoDelegateCommand(Action execute, Func<bool> canExecute)
        {
            // Fails when the command is built rather than at its first Execute.
            if (execute == null)
                throw new ArgumentNullException("execute");
            m_Execute = execute;
            m_CanExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            // RequerySuggested holds its handlers only weakly, so a subscriber must keep its own
            // reference to the handler, or it stops being called.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            // With no canExecute the command can always run.
            return m_CanExecute == null || m_CanExecute();
        }

        public void Execute(object parameter)
        {
            // Runs without checking CanExecute and ignores the parameter. WPF checks first, but a
            // direct caller must check for itself.
            m_Execute();
        }
    }

    /// <summary>A requeried delegate command taking a parameter of type T.</summary>
    public class AutoDelegateCommand<T> : ICommand
    {
        private readonly Action<T> m_Execute;
        private readonly Func<T, bool> m_CanExecute;

        /// <summary>
        /// There is no overload without canExecute here; pass null to let the command always run.
        /// </summary>
        public AutoDelegateCommand(Action<T> execute, Func<T, bool> canExecute)
        {
            if (execute == null)
                throw new ArgumentNullException("execute");
            m_Execute = execute;
            m_CanExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            // CanExecute and Execute convert the parameter in the same way before calling the
            // delegates.
            return m_CanExecute == null || m_CanExecute(CommandParameter.Convert<T>(parameter));
        }

        public void Execute(object parameter)
        {
            m_Execute(CommandParameter.Convert<T>(parameter));
        }
    }
}
