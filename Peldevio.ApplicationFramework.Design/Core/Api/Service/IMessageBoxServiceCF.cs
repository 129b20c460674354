using System;
using Peldevio.ApplicationFramework.Interfaces;

namespace Core.Api.Service
{
    /// <summary>Shows message boxes; Shown tells when one has opened.</summary>
    public interface IMessageBoxServiceCF
    {
        /// <summary>
        /// Shown is raised when a box opens; Show returns the user's choice.
        /// </summary>
        event EventHandler Shown;

        PeldevioDialogResult Show(string text);

        PeldevioDialogResult Show(string text, string caption);

        PeldevioDialogResult Show(string text, string caption, PeldevioMessageBoxButtons buttons, PeldevioMessageBoxIcon icon, PeldevioDialogResult defaultResult);
    }
}
