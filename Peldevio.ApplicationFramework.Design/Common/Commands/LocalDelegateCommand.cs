using System;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Common.Commands
{
    /// <summary>
    /// A command of a view model (or a notifying control): asked again whether it can run each time a
    /// property of its containing view model changes, instead of on every input event.
    /// </summary>
    public class LocalDelegateCommand : CommandBase
    {
        private readonly INotifyPropertyChanged m_ContainingViewModel;
        private readonly Action m_Execute;
        private readonly Func<bool> m_CanExecute;

        public LocalDelegateCommand(INotifyPropertyChanged containingViewModel, Action execute)
            : this(containingViewModel, execute, null)
        {
        }

        public LocalDelegateCommand(INotifyPropertyChanged containingViewModel, Action execute, Func<bool> canExecute)
        {
            if (containingViewModel == null)
                throw new ArgumentNullException("containingViewModel");
            if (execute == null)
                throw new ArgumentNullException("execute");
            m_ContainingViewModel = containingViewModel;
            m_Execute = execute;
            m_CanExecute = canExecute;
            // From here the view model's event keeps this command alive until Detach is called.
            containingViewModel.PropertyChanged += OnContainingViewModelPropertyChanged;
        }

        /// <summary>Stops following the containing view model's changes, when the view model drops the command.</summary>
        public void Detach()
        {
            // Only stops the re-querying; the command can still be executed afterwards.
            m_ContainingViewModel.PropertyChanged -= OnContainingViewModelPropertyChanged;
        }

        protected override bool CanExecute(object parameter)
        {
            return m_CanExecute == null || m_CanExecute();
        }

        protected override void Execute(object parameter)
        {
            m_Execute();
        }

        private void OnContainingViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every change, whatever the property's name, has the command's CanExecute asked
            // again.
            FireCanExecuteChanged();
        }
    }

    /// <summary>A local command taking a parameter of type T.</summary>
    public class LocalDelegateCommand<T> : CommandBase
    {
        private readonly Action<T> m_Execute;
        private readonly Func<T, bool> m_CanExecute;

        public LocalDelegateCommand(INotifyPropertyChanged containingViewModel, Action<T> execute)
            : this(containingViewModel, execute, null)
        {
        }

        /// <summary>
        /// Keeps no reference to the view model, so this subscription lasts as long as the view
        /// model keeps raising PropertyChanged.
        /// </summary>
        public LocalDelegateCommand(INotifyPropertyChanged containingViewModel, Action<T> execute, Func<T, bool> canExecute)
        {
            if (containingViewModel == null)
                throw new ArgumentNullException("containingViewModel");
            if (execute == null)
                throw new ArgumentNullException("execute");
            m_Execute = execute;
            m_CanExecute = canExecute;
            // Subscribes only after both delegates are stored, so a change raised from here on
            // finds them set.
            containingViewModel.PropertyChanged += OnContainingViewModelPropertyChanged;
        }

        protected override bool CanExecute(object parameter)
        {
            // Converted as in DelegateCommand<T>; a null parameter reaches the predicate as
            // default(T).
            return m_CanExecute == null || m_CanExecute(CommandParameter.Convert<T>(parameter));
        }

        protected override void Execute(object parameter)
        {
            m_Execute(CommandParameter.Convert<T>(parameter));
        }

        private void OnContainingViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change of the view model leads here, as in the non-generic command.
            FireCanExecuteChanged();
        }
    }
}
