using System.Windows.Forms;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IFinalizeClosing
    {
        event EventHandler SelectionDone;
        void FinalizeClose();
        /// <summary>
        /// Takes a Windows Forms DialogResult; the other overload passes none.
        /// </summary>
        void FinalizeClose(DialogResult dialogResult);
    }
}
