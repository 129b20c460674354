using System;
using Peldevio.ApplicationFramework.Common.Data;

namespace Peldevio.ApplicationFramework.Common.ViewModels
{
    /// <summary>A view model that its view disposes; its LocalDelegateCommands follow its property changes.</summary>
    public abstract class LocalViewModel : NotifyPropertyChanged, IDisposable
    {
        private bool m_IsDisposed;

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
    }
}
