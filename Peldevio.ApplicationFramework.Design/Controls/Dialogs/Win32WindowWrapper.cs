using System;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls.Dialogs
{
    /// <summary>A window known only by its handle, as the owner of a Windows Forms dialog.</summary>
    public class Win32WindowWrapper : IWin32Window
    {
        public Win32WindowWrapper(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }
    }
}
