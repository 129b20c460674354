/*
 * A combo box lists screens from a ScreenBrowserHelper and keeps the SelectedScreenName dependency
 * property and the selected item in step in both directions. Changing the property, loading the
 * control or opening the drop-down rebuilds the item list and reselects the entry whose Name
 * matches. A selection made in the list writes the name back, as an empty string for the
 * null-object screen. IsUpdatingComboBox marks programmatic changes, so those changes neither
 * raise SelectionChangedByUser nor run the command.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.ScreenBrowseControl
{
    public class ScreenBrowserComboBox : ImageTextComboBox
    {
        /// <summary>
        /// Defaults to an empty string, meaning no screen is selected, and the Journal option lets
        /// WPF navigation keep the value.
        /// </summary>
        public static readonly System.Windows.DependencyProperty SelectedScreenNameProperty =
            System.Windows.DependencyProperty.Register("SelectedScreenName", typeof (string), typeof (ScreenBrowserComboBox), new System.Windows.FrameworkPropertyMetadata(string.Empty, System.Windows.FrameworkPropertyMetadataOptions.Journal, OnSelectedScreenNameChanged));

        private readonly ScreenBrowserHelper _screenBrowserHelper;
        /// <summary>
        /// Passed to GetScreenInfos on each rebuild, so a change shows up at the next load,
        /// drop-down or name change.
        /// </summary>
        private bool _loadNoneScreen;

        public string SelectedScreenName
        {
            get => (string)GetValue(SelectedScreenNameProperty);
            set => SetValue(SelectedScreenNameProperty, value);
        }

        public bool LoadNoneScreen
        {
            get => _loadNoneScreen;
            set => _loadNoneScreen = value;
        }

        public ScreenInfo SelectedScreenInfo => SelectedItem == null ? null : ((ScreenInfoViewModel)SelectedItem).ScreenInfo;

        public event SelectionChangedEventHandler SelectionChangedByUser;

        public ScreenBrowserComboBox() : this(true)
        {
        }

        public ScreenBrowserComboBox(bool filterPopupScreens)
        {
            _screenBrowserHelper = new ScreenBrowserHelper(filterPopupScreens);
            UnselectedText = TextsIde.ScreenBrowserUnselectedText;
            _loadNoneScreen = false;
            Loaded += ControlLoaded;
            DropDownOpened += OnDropDownOpened;
        }

        private void ControlLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            UpdateSelectedItem(SelectedScreenName);
        }

        private void OnDropDownOpened(object sender, EventArgs e)
        {
            UpdateSelectedItem(SelectedScreenName);
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Programmatic refreshes skip both the user event and the name write-back.
            if (!IsUpdatingComboBox)
            {
                if (e.AddedItems.Count > 0)
                {
                    if (e.AddedItems[0] is ScreenInfoViewModel screenInfoViewModel)
                    {
                        // The event fires before SelectedScreenName changes. Setting the name then
                        // rebuilds the list through OnSelectedScreenNameChanged and reselects by
                        // name, which runs this method again. That second pass assigns the same
                        // name, so the property callback does not fire again.
                        SelectionChangedExecute(e);
                        SelectedScreenName = screenInfoViewModel.ScreenInfo is ScreenInfoNullObject ? string.Empty : screenInfoViewModel.ScreenInfo.Name;
                    }
                }
            }
            base.OnSelectionChanged(e);
        }

        protected override void UpdateCanExecute()
        {
            // A null ScreenInfo is passed to CanExecute when nothing is selected.
            IsEnabled = Command.CanExecute(SelectedItem == null ? null : ((ScreenInfoViewModel)SelectedItem).ScreenInfo);
        }

        protected override void ExecuteCommand()
        {
            if (!IsUpdatingComboBox)
            {
                if (Command != null)
                {
                    Command.Execute(SelectedItem == null ? null : ((ScreenInfoViewModel)SelectedItem).ScreenInfo);
                }
            }
        }

        private void SelectionChangedExecute(SelectionChangedEventArgs e)
        {
            if (SelectionChangedByUser != null)
            {
                SelectionChangedByUser(this, e);
            }
        }

        private static void OnSelectedScreenNameChanged(System.Windows.DependencyObject owner, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var screenBrowserComboBox = (ScreenBrowserComboBox)owner;
            screenBrowserComboBox.UpdateSelectedItem(e.NewValue as string);
        }

        private void UpdateSelectedItem(string screenName)
        {
            // New view models are built on each call, so the selection is matched by Name rather
            // than by reference.
            var screenInfoViewModels = _screenBrowserHelper
                .GetScreenInfos(LoadNoneScreen)
                .Select(screenInfo => new ScreenInfoViewModel(screenInfo))
                .ToArray();

            // The flags cover only the ItemsSource swap, so the selection reset it causes is not
            // treated as a user choice.
            IsUpdatingComboBox = SuppressSelectionChangedEvent = true;
            ItemsSource = screenInfoViewModels;
            IsUpdatingComboBox = SuppressSelectionChangedEvent = false;

            // If no entry matches, for example an empty or unknown name, the selection becomes
            // null and the box shows UnselectedText.
            SelectedItem = screenInfoViewModels.FirstOrDefault(x => x.Name == screenName);
        }
    }
}
