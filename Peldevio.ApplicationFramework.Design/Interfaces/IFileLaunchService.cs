namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IFileLaunchService
    {
        /// <summary>
        /// None of these methods takes an argument; each shows its own fixed content.
        /// </summary>
        void ShowThirdPartyLicenses();
        void ShowDisclaimer();
        void ShowStructuredTagLimitations();
        void ShowEulaDocumentation();
    }
}
