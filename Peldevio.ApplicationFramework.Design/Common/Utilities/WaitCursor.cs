using System;
using System.Windows.Input;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    /// <summary>Shows the wait cursor over the application while it lives; disposing it brings back the cursor shown before.</summary>
    public sealed class WaitCursor : IDisposable
    {
        private readonly Cursor m_Previous;

        public WaitCursor()
        {
            m_Previous = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;
        }

        public void Dispose()
        {
            Mouse.OverrideCursor = m_Previous;
        }
    }
}
