using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IMessageBoxServiceIde
    {
        event EventHandler LastDialogClosed;
        PeldevioDialogResult Show(string text);
        PeldevioDialogResult Show(string text, string caption);
        PeldevioDialogResult Show(string text, string caption, PeldevioMessageBoxButtons buttons, PeldevioMessageBoxIcon icon, PeldevioDialogResult defaultResult);
        PeldevioDialogResult Show(string text, string caption, PeldevioMessageBoxButtons buttons, PeldevioMessageBoxIcon icon, PeldevioMessageBoxDefaultButton defaultButton, PeldevioDialogResult defaultResult);
    }
}
