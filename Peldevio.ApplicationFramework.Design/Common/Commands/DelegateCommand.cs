using System;
using System.Windows.Input;

namespace Peldevio.ApplicationFramework.Common.Commands
{
    /// <summary>A command that runs a delegate; its CanExecute asks an optional predicate.</summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action m_Execute;
        private readonly Func<bool> m_CanExecute;

        public DelegateCommand(Action execute)
            : this(execute, null)
        {
        }

        public DelegateCommand(Action execute, Func<bool> canExecute)
        {
            // execute is required; a null canExecute makes the command always runnable.
            if (execute == null)
                throw new ArgumentNullException("execute");
            m_Execute = execute;
            m_CanExecute = canExecute;
        }

        /// <summary>
        /// Raised only through RaiseCanExecuteChanged, so bound controls ask CanExecute again only
        /// when the owner calls it.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return m_CanExecute == null || m_CanExecute();
        }

        /// <summary>
        /// Virtual so that ExecuteNotifiedCommand can raise Executed after the delegate has run.
        /// </summary>
        public virtual void Execute(object parameter)
        {
            m_Execute();
        }

        public void RaiseCanExecuteChanged()
        {
            // The local copy keeps a handler removed between the null check and the call from
            // causing a null call.
            EventHandler handler = CanExecuteChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }

    /// <summary>A command that runs a delegate with its parameter (converted to T).</summary>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> m_Execute;
        private readonly Predicate<T> m_CanExecute;

        public DelegateCommand(Action<T> execute)
            : this(execute, null)
        {
        }

        public DelegateCommand(Action<T> execute, Predicate<T> canExecute)
        {
            if (execute == null)
                throw new ArgumentNullException("execute");
            m_Execute = execute;
            m_CanExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            // The parameter is converted before the predicate sees it, so a parameter that can't
            // be converted throws here as well.
            return m_CanExecute == null || m_CanExecute(CommandParameter.Convert<T>(parameter));
        }

        public void Execute(object parameter)
        {
            m_Execute(CommandParameter.Convert<T>(parameter));
        }
    }
}
