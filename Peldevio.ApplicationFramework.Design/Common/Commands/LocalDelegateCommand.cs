using System;
using Peldevio.ApplicationFramework.Common.ViewModels;

namespace Peldevio.ApplicationFramework.Common.Commands
{
    /// <summary>A command of a LocalViewModel: asked again whether it can run when the view model changes.</summary>
    public class LocalDelegateCommand : CommandBase
    {
        private readonly Action m_Execute;
        private readonly Func<bool> m_CanExecute;

        public LocalDelegateCommand(LocalViewModel containingViewModel, Action execute)
            : this(containingViewModel, execute, null)
        {
        }

        public LocalDelegateCommand(LocalViewModel containingViewModel, Action execute, Func<bool> canExecute)
        {
            if (containingViewModel == null)
                throw new ArgumentNullException("containingViewModel");
            if (execute == null)
                throw new ArgumentNullException("execute");
            m_Execute = execute;
            m_CanExecute = canExecute;
            containingViewModel.RegisterCommand(this);
        }

        protected override bool CanExecute(object parameter)
        {
            return m_CanExecute == null || m_CanExecute();
        }

        protected override void Execute(object parameter)
        {
            m_Execute();
        }
    }

    /// <summary>A command of a LocalViewModel taking a parameter of type T.</summary>
    public class LocalDelegateCommand<T> : CommandBase
    {
        private readonly Action<T> m_Execute;
        private readonly Func<T, bool> m_CanExecute;

        public LocalDelegateCommand(LocalViewModel containingViewModel, Action<T> execute)
            : this(containingViewModel, execute, null)
        {
        }

        public LocalDelegateCommand(LocalViewModel containingViewModel, Action<T> execute, Func<T, bool> canExecute)
        {
            if (containingViewModel == null)
                throw new ArgumentNullException("containingViewModel");
            if (execute == null)
                throw new ArgumentNullException("execute");
            m_Execute = execute;
            m_CanExecute = canExecute;
            containingViewModel.RegisterCommand(this);
        }

        protected override bool CanExecute(object parameter)
        {
            return m_CanExecute == null || m_CanExecute(CommandParameter.Convert<T>(parameter));
        }

        protected override void Execute(object parameter)
        {
            m_Execute(CommandParameter.Convert<T>(parameter));
        }
    }
}
