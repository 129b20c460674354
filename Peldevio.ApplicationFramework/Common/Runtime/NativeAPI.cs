using System;
using Peldevio.ApplicationFramework.Interfaces;
using PanelStub;

namespace Peldevio.ApplicationFramework.Common.Runtime
{
    /// <summary>The panel's native calls, passed to the panel's device layer (stubs/Panel here).</summary>
    public class NativeAPI : INativeAPI
    {
        public bool CeSetThreadQuantum(IntPtr thread, int milliseconds)
        {
            PanelDevice.SetThreadQuantum(thread, milliseconds);
            return true;
        }

        public IntPtr CreateMutex(IntPtr mutexAttributes, bool initialOwner, string name)
        {
            return PanelDevice.CreateMutex(initialOwner, name);
        }
    }
}
