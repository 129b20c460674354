using Core.Api.Service;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IMessageBoxServiceIde : IMessageBoxServiceCF
    {
        event EventHandler LastDialogClosed;
        PeldevioDialogResult Show(string text, string caption, PeldevioMessageBoxButtons buttons, PeldevioMessageBoxIcon icon);
        /// <summary>
        /// Passes a defaultResult besides the default button; this interface does not say when it
        /// applies.
        /// </summary>
        PeldevioDialogResult Show(string text, string caption, PeldevioMessageBoxButtons buttons, PeldevioMessageBoxIcon icon, PeldevioMessageBoxDefaultButton defaultButton, PeldevioDialogResult defaultResult);
    }
}
