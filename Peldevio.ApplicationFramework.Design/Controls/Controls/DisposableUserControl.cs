using System;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>A WPF user control that releases what it holds (hosted WinForms controls, editors) on Dispose.</summary>
    public class DisposableUserControl : UserControl, IDisposable
    {
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>Derived controls release their resources here and call the base.</summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
