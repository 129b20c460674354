using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Data;

namespace Peldevio.ApplicationFramework.Common.Dialogs
{
    /// <summary>
    /// View model of a dialog: confirm and cancel commands, the dialog's result, and IsClosed, which the
    /// view follows to close itself.
    /// </summary>
    public abstract class DialogBaseViewModel : NotifyPropertyChanged
    {
        /// <summary>Which buttons the dialog shows.</summary>
        public enum CommandType
        {
            None,
            Noraml,
            OkCancel
        }

        private readonly CommandType m_CommandType;
        private readonly DelegateCommand m_ConfirmCommand;
        private readonly DelegateCommand m_CancelCommand;
        private bool? m_DialogResult;
        private bool m_IsClosed;

        protected DialogBaseViewModel(CommandType commandType)
        {
            m_CommandType = commandType;
            m_ConfirmCommand = new DelegateCommand(OnConfirmCommand, CanConfirmCommand);
            m_CancelCommand = new DelegateCommand(OnCancelCommand);
        }

        public CommandType Commands
        {
            get { return m_CommandType; }
        }

        public ICommand ConfirmCommand
        {
            get { return m_ConfirmCommand; }
        }

        public ICommand CancelCommand
        {
            get { return m_CancelCommand; }
        }

        public bool? DialogResult
        {
            get { return m_DialogResult; }
            set { SetAndFirePropertyChanged("DialogResult", ref m_DialogResult, value); }
        }

        /// <summary>Set to true to close the dialog; the view closes with DialogResult.</summary>
        public bool IsClosed
        {
            get { return m_IsClosed; }
            set { SetAndFirePropertyChanged("IsClosed", ref m_IsClosed, value); }
        }

        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Whatever the confirm rule reads may have changed.
            m_ConfirmCommand.RaiseCanExecuteChanged();
        }

        protected virtual bool CanConfirmCommand()
        {
            return true;
        }

        /// <summary>Closes the dialog confirmed.</summary>
        protected virtual void OnConfirmCommand()
        {
            DialogResult = true;
            IsClosed = true;
        }

        /// <summary>Closes the dialog cancelled.</summary>
        protected virtual void OnCancelCommand()
        {
            DialogResult = false;
            IsClosed = true;
        }
    }
}
