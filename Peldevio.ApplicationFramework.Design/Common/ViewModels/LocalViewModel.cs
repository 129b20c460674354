using System;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Data;

namespace Peldevio.ApplicationFramework.Common.ViewModels
{
    /// <summary>
    /// A view model that its view disposes; its LocalDelegateCommands follow its property changes, and with a command
    /// manager each change also asks the application's commands again whether they can run.
    /// </summary>
    public abstract class LocalViewModel : NotifyPropertyChanged, IDisposable
    {
        private readonly ICommandManagerService m_CommandManagerService;
        private bool m_IsDisposed;

        protected LocalViewModel()
        {
        }

        protected LocalViewModel(ICommandManagerService commandManagerService)
        {
            m_CommandManagerService = commandManagerService;
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (m_CommandManagerService != null)
                m_CommandManagerService.RefreshCommandStates();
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
        }

        /// <summary>Lets go of commands the view model drops: they no longer follow its property changes.</summary>
        protected void RemoveCommands(IEnumerable<Commands.LocalDelegateCommand> commands)
        {
            foreach (var command in commands)
                command.Detach();
        }
    }
}
