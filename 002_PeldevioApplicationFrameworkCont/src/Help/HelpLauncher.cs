/*
 * Builds help-site addresses from brand settings and the UI culture, then hands each to
 * Process.Start through one shared throttler. Failures are logged and reported in a message box.
 * Each Launch method differs only in which version and language segments it joins.
 */
using System;
using System.Diagnostics;
using log4net;
using Peldevio.ApplicationFramework.Common.Help;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Core.Api.Service;
using Core.Api.Utilities;


namespace Peldevio.ApplicationFramework.Controls.Help
{
    public class HelpLauncher
    {
        #region Constants

        private readonly string baseUrl;
        private readonly string transitionGuideVersion;
        private readonly string transitionGuideLanguage;
        private readonly string referenceManualVersion;
        private readonly string dnvSecurityRecommendationLanguage;
        private readonly string paligoName;
        private readonly string paligoLanguageCode;
        private readonly string userGuideVersion;
        
        #endregion

        #region Fields

        /// <summary>
        /// Shared by every Launch method, so all help openings go through this one instance.
        /// </summary>
        private readonly Throttler throttler = new Throttler(500);
        private readonly string dnvSecurityRecommendationTranslationName = "advantech-approved";
        private readonly ILazy<IMessageBoxServiceIde> messageBoxService;

        #endregion

        #region Methods

        /// <summary>
        /// The message box service is lazy; its Value is read only in the error path of
        /// OpenBrowser.
        /// </summary>
        public HelpLauncher() : this(ServiceContainerCF.GetServiceSafe<ILocalizationService>(), ServiceContainerCF.GetServiceSafe<IBrandServiceIde>(), ServiceContainerCF.GetServiceLazy<IMessageBoxServiceIde>())
        {
        }

        /// <summary>
        /// Lets callers supply the services directly instead of from the service container.
        /// </summary>
        internal HelpLauncher(ILocalizationService localizationService, IBrandServiceIde brandService, ILazy<IMessageBoxServiceIde> messageBoxService)
        {
            this.messageBoxService = messageBoxService;
            baseUrl = brandService.HelpBaseUrl;
            referenceManualVersion = brandService.ReferenceManualVersion;
            transitionGuideVersion = brandService.TransitionGuideVersion;
            transitionGuideLanguage = "en";
            userGuideVersion = brandService.UserGuideVersion;
            // Korean culture gives "ko-KR"; every other culture gives "en". Only LaunchHelp uses
            // this segment.
            paligoName = localizationService.CultureName == "ko-KR" ? "ko-KR" : "en";
            dnvSecurityRecommendationLanguage = "en";
            // User guide and script help use this converted code instead of paligoName.
            paligoLanguageCode = PaligoLanguageCodeConverter.Convert(localizationService.CultureName);
        }

        public void LaunchHelp(string topic)
        {
            // The main-page topic carries an "xx" placeholder that is swapped for the language
            // segment, for example "en".
            if (topic == HelpConstants.MainPage && paligoName != "xx")
                topic = HelpConstants.MainPage.Replace("xx", paligoName);
            // baseUrl is joined to the version with no separator, so baseUrl must supply its own
            // trailing slash.
            var helpAddress = baseUrl + referenceManualVersion + "/" + paligoName + "/" + topic;
            OpenBrowser(helpAddress);
        }

        public void LaunchDnvSecurityRecommendations()
        {
            // The language segment appears twice in this address, as it does in the transition and
            // user guide addresses.
            var helpAddress = baseUrl + dnvSecurityRecommendationTranslationName + "/" + dnvSecurityRecommendationLanguage + "/" + dnvSecurityRecommendationLanguage + "/advantech-approved";
            OpenBrowser(helpAddress);
        }

        public void LaunchTransitionGuide()
        {
            var helpAddress = baseUrl + transitionGuideVersion + "/" + transitionGuideLanguage + "/" + transitionGuideLanguage + "/transition-guide";
            OpenBrowser(helpAddress);
        }

        public void LaunchUserGuide()
        {
            var helpAddress = baseUrl + userGuideVersion + "/" + paligoLanguageCode + "/" + paligoLanguageCode + "/users-guide";
            OpenBrowser(helpAddress);
        }

        public void LaunchScriptHelp()
        {
            var helpAddress = baseUrl + userGuideVersion + "/" + paligoLanguageCode + "/" + "Scripting.htm";
            OpenBrowser(helpAddress);
        }

        private void OpenBrowser(string address)
        {
            try
            {
                // Process.Start on an address string leaves it to the shell to open it; anything
                // thrown here, including by the throttler, is caught below.
                throttler.Execute(() => Process.Start(address));
                
            }
            catch(Exception ex)
            {
                Log.Error("Failed to open help", ex);
                // The exception message is shown to the user inside the localized failure text.
                messageBoxService.Value.Show(string.Format(TextsIde.HelpLauncher_FailedToOpenHelp, ex.Message), TextsIde.Error, PeldevioMessageBoxButtons.OK, PeldevioMessageBoxIcon.Error, PeldevioDialogResult.OK);
            }
        }

        #endregion

        #region Logging

        private static readonly ILog Log = LogManager.GetLogger(typeof(HelpLauncher));

        #endregion
    }
}
