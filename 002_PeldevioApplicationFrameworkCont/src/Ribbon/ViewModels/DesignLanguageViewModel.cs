/*
 * Ribbon group model that lists the languages offered by a multi-language service and tracks which
 * one is selected. The constructor stores the service, subscribes to its LanguagesChanged event
 * and fills the list once, and each later event rebuilds the list through UpdateLanguages.
 * LanguageCommand writes a chosen language back to the service's CurrentLanguage, while
 * UpdateSelectedLanguage reads CurrentLanguage and maps it to an entry of the sorted list.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Core.Api.Service;
using System;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    internal class DesignLanguageViewModel : RibbonGroupViewModel
    {
        private readonly ObservableCollection<ILanguageInfo> languages = new ObservableCollection<ILanguageInfo>();

        /// <summary>
        /// Resolves the service from the shared service container; the other constructor takes it
        /// directly.
        /// </summary>
        public DesignLanguageViewModel()
            : this(ServiceContainerCF.GetService<IMultiLanguageServiceIde>())
        {
        }

        public DesignLanguageViewModel(IMultiLanguageServiceIde multiLanguageService)
        {
            Title = CommandTextsIde.DesignLanguageGroupTitle;

            LargeImage = new Uri(@"/Peldevio.ApplicationFramework.Resources;component/Textures/Components/Small/Language.png", UriKind.RelativeOrAbsolute);
            FontIcon = "\uE93A";

            // Created before UpdateLanguages runs, because that method reads
            // SelectedLanguage.Value.
            this.SelectedLanguage = new Observable<ILanguageInfo>();
            this.LanguageCommand = new LocalDelegateCommand<ILanguageInfo>(this, this.ChangeLanguage);

            this.MultiLanguageService = multiLanguageService;

            this.MultiLanguageService.LanguagesChanged += this.multiLanguageService_LanguagesChanged;

            this.UpdateLanguages();
        }

        public Observable<ILanguageInfo> SelectedLanguage { get; set; }

        public ObservableCollection<ILanguageInfo> Languages
        {
            get
            {
                return this.languages;
            }
        }

        public ICommand LanguageCommand { get; }

        public IMultiLanguageServiceIde MultiLanguageService { get; }

        private void UpdateLanguages()
        {
            // Kept before clearing so the selection can be restored if the same language is still
            // offered after the rebuild.
            var lastLanguage = this.SelectedLanguage.Value;

            this.Languages.Clear();
            foreach (var language in this.MultiLanguageService.GetLanguagesSortedByIndex(false))
            {
                this.Languages.Add(language);
            }
            
            // On the first call SelectedLanguage.Value is still unset, so the selection is taken
            // from the service's current language instead of from the old value.
            if (lastLanguage == null)
            {
                this.UpdateSelectedLanguage();
                lastLanguage = this.SelectedLanguage.Value;
            }

            // Membership uses the equality of ILanguageInfo; e.g. if the list becomes [A, B] and
            // the old pick C is gone, CurrentLanguage is set to empty, and if the service then
            // reports it as empty, A is selected.
            if (!this.Languages.Contains(lastLanguage))
            {
                // Default to the first language if the last selected one is not available anymore.
                this.ChangeLanguage(null);
                this.UpdateSelectedLanguage();
            }
            else
            {
                this.SelectedLanguage.Value = lastLanguage;
            }
        }

        private void ChangeLanguage(ILanguageInfo languageInfo)
        {
            // A null choice clears the service's current language to an empty string; otherwise
            // the language's ToString() text is stored.
            this.MultiLanguageService.CurrentLanguage = languageInfo == null ? string.Empty : languageInfo.ToString();
        }

        private void UpdateSelectedLanguage()
        {
            var languages = this.MultiLanguageService.GetLanguagesSortedByIndex(false);

            var currentLanguage = this.MultiLanguageService.CurrentLanguage;
            if (string.IsNullOrEmpty(currentLanguage))
            {
                this.SelectedLanguage.Value = languages.FirstOrDefault();
            }
            else 
            {
                // Matches by Name; when nothing matches, or the list is empty, the selection
                // becomes null.
                this.SelectedLanguage.Value = languages.FirstOrDefault(l => l.Name == currentLanguage);
            }
        }

        private void multiLanguageService_LanguagesChanged(object sender, System.EventArgs e)
        {
            this.UpdateLanguages();
        }
    }
}
