using System;
using System.Collections.Generic;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Data;

namespace Peldevio.ApplicationFramework.Common.ViewModels
{
    /// <summary>
    /// A view model whose commands (LocalDelegateCommand) are asked again whether they can run each
    /// time one of its properties changes, instead of on every input event.
    /// </summary>
    public abstract class LocalViewModel : NotifyPropertyChanged, IDisposable
    {
        private readonly List<CommandBase> m_Commands = new List<CommandBase>();
        private bool m_IsDisposed;

        /// <summary>Called by a local command built for this view model.</summary>
        internal void RegisterCommand(CommandBase command)
        {
            m_Commands.Add(command);
        }

        /// <summary>Asks every command of this view model again whether it can run.</summary>
        protected void UpdateCommands()
        {
            foreach (CommandBase command in m_Commands.ToArray())
                command.FireCanExecuteChanged();
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            UpdateCommands();
        }

        protected bool IsDisposed
        {
            get { return m_IsDisposed; }
        }

        public void Dispose()
        {
            if (m_IsDisposed)
                return;
            Dispose(true);
            m_IsDisposed = true;
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                m_Commands.Clear();
        }
    }
}
