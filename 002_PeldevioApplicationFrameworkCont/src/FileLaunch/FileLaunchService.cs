/*
 * Implements the launch service by forwarding each interface call to a FileLauncher that is
 * created on first use and then reused. The license and disclaimer calls go through protected
 * virtual methods, so derived classes can replace them. The tag-limitations and EULA calls reach
 * the launcher directly and have no such hook.
 */
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.FileLaunch
{
    public class FileLaunchService : IFileLaunchService
    {
        private FileLauncher _fileLauncher;

        public FileLauncher FileLauncher
        {
            get { return _fileLauncher ?? (_fileLauncher = new FileLauncher()); }
        }

        protected virtual void ShowThirdPartyLicenses()
        {
            FileLauncher.LaunchThirdPartyLicenses();
        }

        protected virtual void ShowDisclaimer()
        {
            FileLauncher.LaunchDisclaimer();
        }

        #region IFileLaunchService Members

        void IFileLaunchService.ShowThirdPartyLicenses()
        {
            ShowThirdPartyLicenses();
        }

        void IFileLaunchService.ShowDisclaimer()
        {
            ShowDisclaimer();
        }

        void IFileLaunchService.ShowStructuredTagLimitations()
        {
            FileLauncher.LaunchStructuredTagLimitations();
        }

        void IFileLaunchService.ShowEulaDocumentation()
        {
            FileLauncher.LaunchEulaDocumentation();
        }

        #endregion
    }
}
