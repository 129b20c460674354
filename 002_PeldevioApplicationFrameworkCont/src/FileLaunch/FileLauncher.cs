/*
 * Builds four document paths under the application's startup folder once, at construction, and
 * opens a document through LaunchFile with the operating system's process start. Each public
 * Launch method passes one stored path and a display name to LaunchFile. A missing file or a
 * failed start is not thrown to the caller. Instead it is reported through the message box service
 * that ServiceContainerCF resolves.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.FileLaunch
{
    public class FileLauncher
    {
        private readonly string _thirdPartyLicensesPath;
        private readonly string _disclaimerPath;
        private readonly string _structuredTagLimitationsPath;
        private readonly string _eulaDocumentationPath;

        public FileLauncher()
        {
            // Each path is combined with Application.StartupPath once, so it is absolute and fixed
            // for the lifetime of the instance.
            _thirdPartyLicensesPath = Path.Combine(Application.StartupPath, bqx.hqv(31435));
            _disclaimerPath = Path.Combine(Application.StartupPath, bqx.hqv(69));
            _structuredTagLimitationsPath = Path.Combine(Application.StartupPath, bqx.hqv(31241));
            _eulaDocumentationPath = Path.Combine(Application.StartupPath, bqx.hqv(435));
        }

        /// <summary>
        /// The name is used only in the message texts, where string.Format inserts it.
        /// </summary>
        public void LaunchFile(string fileName, string name)
        {
            // File.Exists also returns false for null, empty or inaccessible paths, so those show
            // the same not-found box.
            if (!File.Exists(fileName)) {
                ((IMessageBoxServiceCF)ServiceContainerCF.GetService<IMessageBoxServiceIde>()).Show(string.Format(TextsIde.UnableToFindTheDocument, name), TextsIde.FileNotFound);
                return;
            }

            try
            {
                // Any exception from starting the process is caught and shown as an error box that
                // includes the name. Nothing propagates to the caller.
                Process.Start(fileName);
            }
            catch (Exception)
            {
                ((IMessageBoxServiceCF)ServiceContainerCF.GetService<IMessageBoxServiceIde>()).Show(string.Format(TextsIde.AnErrorOccuredWhileOpeningThePDF, name), TextsIde.Error, PeldevioMessageBoxButtons.Ok, PeldevioMessageBoxIcon.Error, PeldevioDialogResult.Ok);
            }
        }

        public void LaunchThirdPartyLicenses()
        {
            LaunchFile(_thirdPartyLicensesPath, TextsIde.ThirdPartyLicenses);
        }

        public void LaunchDisclaimer()
        {
            LaunchFile(_disclaimerPath, TextsIde.Disclaimer);
        }

        public void LaunchStructuredTagLimitations()
        {
            // Unlike the other launchers, this one takes its display name from bqx.hqv rather than
            // from TextsIde.
            LaunchFile(_structuredTagLimitationsPath, bqx.hqv(468));
        }

        public void LaunchEulaDocumentation()
        {
            LaunchFile(_eulaDocumentationPath, TextsIde.EulaDocumentation);
        }
    }
}
