/*
 * Drives a popup in which the user picks a screen to serve as the template screen. Setting
 * TemplateScreen derives RenderMode and TemplateScreenName, rebuilds the screen list from the
 * helper and preselects the entry whose name matches. Every command ends by clearing the selection
 * and raising RequestClose with a flag that says whether the template changed. OK stores a new
 * TemplateScreen built from the selection and the current render mode, but only if it differs from
 * the current one. None clears the template, and Cancel commits nothing. ScreenInfos stays null
 * until TemplateScreen has been set once.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Controls.Screen;
using Peldevio.ApplicationFramework.Controls.TextIdBrowser;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.ScreenBrowseControl
{
    public class TemplateScreenPopupViewModel : LocalViewModel
    {
        /// <summary>
        /// Backing delegate for RequestClose. It is raised only through FireRequestClose(bool).
        /// </summary>
        private event System.EventHandler<ChangesCommittedEventArgs> RequestCloseImpl;

        private readonly ScreenBrowserHelper screenBrowserHelper;

        #region Ctor

        public TemplateScreenPopupViewModel()
            : this(new ScreenBrowserHelper())
        {
        }

        public TemplateScreenPopupViewModel(ScreenBrowserHelper screenBrowserHelper)
        {
            Assert.IsNotNull(
                screenBrowserHelper, "screenBrowserHelper mustn't be null reference!");

            // OK is enabled only while a screen is selected. GetUpdatedTemplateScreen relies on
            // this because it dereferences SelectedScreen.
            OkCommand = new AutoDelegateCommand(() => FireRequestClose(), AreThereSelectedScreen);
            CancelCommand = new AutoDelegateCommand(CancelAndClose);
            // None is enabled only when a template exists to be cleared.
            NoneScreenCommand = new AutoDelegateCommand(NotScreenSelected, TemplateScreenIsSet);

            this.screenBrowserHelper = screenBrowserHelper;
        }
        
        private bool AreThereSelectedScreen()
        {
            return (SelectedScreen != null);
        }

        private bool TemplateScreenIsSet()
        {
            return TemplateScreen != null;
        }

        private void NotScreenSelected()
        {
            // Clearing the template resets RenderMode to Screen and the name to empty, then
            // reloads the list. The selection becomes an item with an empty name, or null if there
            // is none.
            TemplateScreen = null;

            FireRequestClose(true);
        }

        #endregion

        #region RequestClose

        public event System.EventHandler<ChangesCommittedEventArgs> RequestClose
        {
            add
            {
                System.EventHandler<ChangesCommittedEventArgs> compareHandler;
                System.EventHandler<ChangesCommittedEventArgs> exchangedHandler = RequestCloseImpl;

                do
                {
                    compareHandler = exchangedHandler;
                    // Lock-free add: if another thread replaced the delegate between the read and
                    // the swap, CompareExchange returns the newer value and the loop retries with
                    // it.
                    exchangedHandler = System.Threading.Interlocked.CompareExchange(
                        ref RequestCloseImpl, (System.EventHandler<ChangesCommittedEventArgs>)System.Delegate.Combine(compareHandler, value), compareHandler);
                }
                while (exchangedHandler != compareHandler);
            }

            remove
            {
                System.EventHandler<ChangesCommittedEventArgs> compareHandler;
                System.EventHandler<ChangesCommittedEventArgs> exchangedHandler = RequestCloseImpl;

                do
                {
                    compareHandler = exchangedHandler;
                    exchangedHandler = System.Threading.Interlocked.CompareExchange(
        ref RequestCloseImpl, (System.EventHandler<ChangesCommittedEventArgs>)System.Delegate.Remove(compareHandler, value), compareHandler);
                }
                while (exchangedHandler != compareHandler);
            }
        }

        #endregion

        private ITemplateScreen templateScreen;
        public ITemplateScreen TemplateScreen
        {
            get { return templateScreen; }
            set
            {
                templateScreen = value;

                // A null template falls back to RenderModes.Screen and an empty name, and that
                // name is then used to pick the selection.
                RenderMode = templateScreen == null ? RenderModes.Screen : templateScreen.RenderMode;
                TemplateScreenName = templateScreen == null ? string.Empty : templateScreen.Name;

                // The list is reloaded on every set, even when the value is unchanged.
                UpdateListViewItemSources();
            }
        }

        private RenderModes renderMode;
        public RenderModes RenderMode
        {
            get { return renderMode; }
            set
            {
                SetAndFirePropertyChanged(() => RenderMode, ref renderMode, value);
            }
        }

        private string templateScreenName;
        public string TemplateScreenName
        {
            get { return templateScreenName; }
            set
            {
                SetAndFirePropertyChanged(() => TemplateScreenName, ref templateScreenName, value);
            }
        }

        private ScreenInfoViewModel selectedScreen;

        public ScreenInfoViewModel SelectedScreen
        {
            get
            {
                return selectedScreen;
            }
            set
            {
                SetAndFirePropertyChanged(() => SelectedScreen, ref selectedScreen, value);
            }
        }

        private IEnumerable<ScreenInfoViewModel> screenInfos;

        public IEnumerable<ScreenInfoViewModel> ScreenInfos
        {
            get
            {
                return screenInfos;
            }
            set
            {
                SetAndFirePropertyChanged(() => ScreenInfos, ref screenInfos, value);
            }
        }

        public ICommand OkCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }
        public ICommand NoneScreenCommand { get; private set; }

        private void UpdateListViewItemSources()
        {
            // ToArray makes the view models exist once. A deferred Select would create new objects
            // on each enumeration, so SelectedScreen would no longer be one of the listed items.
            ScreenInfos = screenBrowserHelper
                .GetScreens()
                .Select(x => new ScreenInfoViewModel(x))
                .ToArray();

            UpdateSelectedScreen();
        }

        private void UpdateSelectedScreen()
        {
            // With no match the result is null, which disables OK. Two screens with the same name
            // make SingleOrDefault throw InvalidOperationException.
            SelectedScreen = ScreenInfos.SingleOrDefault(ScreenInfoViewNameHasValue);
        }

        private void FireRequestClose()
        {
            // The check runs before TemplateScreen is replaced. When nothing differs, the existing
            // instance is kept and the event reports false.
            bool hasTemplateScreenChanges = HasTemplateScreenChanges();
            if (hasTemplateScreenChanges)
            {
                TemplateScreen = GetUpdatedTemplateScreen();
            }

            FireRequestClose(hasTemplateScreenChanges);
        }

        private bool HasTemplateScreenChanges()
        {
            // Builds a candidate and compares it using TemplateScreen.Equals. For example, with
            // template "A" in its original mode and "A" still selected, the two match and no
            // change is reported.
            return !GetUpdatedTemplateScreen().Equals(TemplateScreen);
        }

        private TemplateScreen GetUpdatedTemplateScreen()
        {
            // Combines the selected name with the current RenderMode, which came from the previous
            // template or defaults to Screen.
            return new TemplateScreen(SelectedScreen.Name, RenderMode);
        }

        private void CancelAndClose()
        {
            FireRequestClose(false);
        }

        private void FireRequestClose(bool changesCommitted)
        {
            // In the OK path, setting TemplateScreen has just reloaded the list and reselected an
            // item. Clearing the selection here drops it again and disables OK before listeners
            // run.
            SelectedScreen = null;
            System.EventHandlerExtensions.Fire(
                RequestCloseImpl, this, new ChangesCommittedEventArgs(changesCommitted));
        }

        private bool ScreenInfoViewNameHasValue(ScreenInfoViewModel x)
        {
            return x.Name == TemplateScreenName;
        }
    }
}
