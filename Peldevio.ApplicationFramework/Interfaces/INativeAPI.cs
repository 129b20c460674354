using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>The panel's native calls.</summary>
    public interface INativeAPI
    {
        /// <summary>Sets the time slice (ms) of threads at the given priority.</summary>
        bool CeSetThreadQuantum(IntPtr thread, int milliseconds);

        /// <summary>Creates or opens a named mutex; the last Win32 error is 183 when it existed already.</summary>
        IntPtr CreateMutex(IntPtr mutexAttributes, bool initialOwner, string name);
    }
}
