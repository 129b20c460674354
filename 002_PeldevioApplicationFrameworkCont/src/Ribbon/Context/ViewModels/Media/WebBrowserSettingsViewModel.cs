using System;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Media
{
    /// <summary>
    /// A view model for the WebBrowser settings ribbon group.
    /// </summary>
    public class WebBrowserSettingsViewModel : ContextualRibbonGroupViewModel
    {
        /// <summary>
        /// Opens the favorites market place.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void OpenFavoritesMarketPlace(object parameter)
        {
            // The editor is disposed when the modal dialog returns, so nothing may keep a
            // reference to it after the call.
            using (var control = new WebBrowserPredefinedAddressesEditor())
                RibbonContentSettingFormManager.ShowDialog(parameter, control);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WebBrowserSettingsViewModel"/> class.
        /// </summary>
        public WebBrowserSettingsViewModel()
        {
            // The group shares its title with the other media settings groups.
            Title = CommandTextsIde.MediaSettingsGroupTitle;

            FontIcon = "";
            // The image path is a pack-relative URI into the Controls assembly, so the file must
            // stay at this location in that assembly.
            LargeImage = new Uri(@"/Controls;component/Controls/Ribbon/Context/Media/Toolbar/Images/MediaToolbarIconLarge.png", UriKind.RelativeOrAbsolute); /*ribbon toolbar LARGE icon*/
        }

        /// <summary>
        /// Gets the open favorites market place request command.
        /// </summary>
        /// <value>The open favorites market place request command.</value>
        public ICommand FavoritesCommand
        {
            get
            {
                // Built once on first access and cached, so every binding shares one command
                // instance and its image, text and tooltip settings.
                return _favoritesCommand ??
                       (_favoritesCommand =
                        new LocalDelegateCommand<object>(this, OpenFavoritesMarketPlace)
                        {
                            SmallImageUri = new Uri(@"/Controls;component/Controls/Image/images/small/ImageSizeMode.png", UriKind.RelativeOrAbsolute),
                            LargeImageUri = new Uri(@"/Controls;component/Controls/Image/images/small/ImageSizeMode.png", UriKind.RelativeOrAbsolute),
                            Text = CommandTextsIde.WebBrowserFavorites,
                            ToolTipDescription = CommandTextsIde.WebBrowserFavoritesTooltip,
                            ToolTipTitle = CommandTextsIde.WebBrowserFavorites,
                            FontIcon = ""
                        });
            }
        }

        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        /// <value>The address.</value>
        public string Address
        {
            get { return _address; }
            set
            {
                // An unchanged value returns early, which avoids an UpdateValue call and a change
                // notification when a binding writes back the same value.
                if (_address == value)
                    return;

                _address = value;
                // Unlike the other setters, the value is handed to UpdateValue before
                // PropertyChanged is raised; keep that order in mind if a listener reads the
                // stored value.
                UpdateValue(() => Address, _address, CommandTextsIde.WebBrowserAddress);
                FirePropertyChanged(() => Address);
            }
        }

        /// <summary>
        /// Gets or sets the home address.
        /// </summary>
        /// <value>The home address.</value>
        public string HomeAddress
        {
            get { return _homeAddress; }
            set
            {
                // Same guard as Address: only a real change reaches PropertyChanged and
                // UpdateValue.
                if (_homeAddress == value)
                    return;

                _homeAddress = value;
                FirePropertyChanged(() => HomeAddress);
                UpdateValue(() => HomeAddress, _homeAddress, CommandTextsIde.WebBrowserHome);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is address read only.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is address read only; otherwise, <c>false</c>.
        /// </value>
        public bool IsAddressReadOnly
        {
            get { return _isAddressReadOnly; }
            set
            {
                if (_isAddressReadOnly == value)
                    return;

                _isAddressReadOnly = value;
                FirePropertyChanged(() => IsAddressReadOnly);
                // The last argument is the text passed with the change for this setting; each
                // property pairs with its own entry from CommandTextsIde.
                UpdateValue(() => IsAddressReadOnly, _isAddressReadOnly, CommandTextsIde.AddressReadOnly);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is address available.
        /// </summary>
        /// <value><c>true</c> if this instance is address available; otherwise, <c>false</c>.</value>
        public bool IsAddressAvailable
        {
            get { return _isAddressAvailable; }
            set
            {
                if (_isAddressAvailable == value)
                    return;

                _isAddressAvailable = value;
                FirePropertyChanged(() => IsAddressAvailable);
                // Controls whether the address field is shown in the browser; saved under the
                // AddressField text.
                UpdateValue(() => IsAddressAvailable, _isAddressAvailable, CommandTextsIde.AddressField);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is go available.
        /// </summary>
        /// <value><c>true</c> if this instance is go available; otherwise, <c>false</c>.</value>
        public bool IsGoAvailable
        {
            get { return _isGoAvailable; }
            set
            {
                if (_isGoAvailable == value)
                    return;

                _isGoAvailable = value;
                FirePropertyChanged(() => IsGoAvailable);
                // Each button flag follows the same pattern: equality guard, notification, then
                // UpdateValue with that button's text.
                UpdateValue(() => IsGoAvailable, _isGoAvailable, CommandTextsIde.GoButton);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is home available.
        /// </summary>
        /// <value><c>true</c> if this instance is home available; otherwise, <c>false</c>.</value>
        public bool IsHomeAvailable
        {
            get { return _isHomeAvailable; }
            set
            {
                if (_isHomeAvailable == value)
                    return;

                _isHomeAvailable = value;
                FirePropertyChanged(() => IsHomeAvailable);
                UpdateValue(() => IsHomeAvailable, _isHomeAvailable, CommandTextsIde.HomeButton);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is back available.
        /// </summary>
        /// <value><c>true</c> if this instance is back available; otherwise, <c>false</c>.</value>
        public bool IsBackAvailable
        {
            get { return _isBackAvailable; }
            set
            {
                if (_isBackAvailable == value)
                    return;

                _isBackAvailable = value;
                FirePropertyChanged(() => IsBackAvailable);
                UpdateValue(() => IsBackAvailable, _isBackAvailable, CommandTextsIde.BackButton);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is forward available.
        /// </summary>
        /// <value><c>true</c> if this instance is forward available; otherwise, <c>false</c>.</value>
        public bool IsForwardAvailable
        {
            get { return _isForwardAvailable; }
            set
            {
                if (_isForwardAvailable == value)
                    return;

                _isForwardAvailable = value;
                FirePropertyChanged(() => IsForwardAvailable);
                UpdateValue(() => IsForwardAvailable, _isForwardAvailable, CommandTextsIde.ForwardButton);
            }
        }

        /// <summary>
        /// Updates the content.
        /// </summary>
        protected override void UpdateContent()
        {
            // Each assignment goes through its setter, so a value that differs from the current
            // field raises PropertyChanged and is also passed back to UpdateValue.
            IsAddressReadOnly = GetValue(() => IsAddressReadOnly, default(bool));
            HomeAddress = GetValue(() => HomeAddress, string.Empty);
            IsAddressAvailable = GetValue(() => IsAddressAvailable, default(bool));
            // Absent text values fall back to an empty string rather than null, so bindings and
            // the equality checks in the setters compare against a real string.
            Address = GetValue(() => Address, string.Empty);
            IsForwardAvailable = GetValue(() => IsForwardAvailable, default(bool));
            IsGoAvailable = GetValue(() => IsGoAvailable, default(bool));
            IsBackAvailable = GetValue(() => IsBackAvailable, default(bool));
            IsHomeAvailable = GetValue(() => IsHomeAvailable, default(bool));

            // The base update runs only after every field has been refreshed from the selection.
            base.UpdateContent();
        }

        private ICommand _favoritesCommand;
        private bool _isAddressReadOnly;
        private bool _isAddressAvailable;
        private bool _isGoAvailable;
        private bool _isHomeAvailable;
        private bool _isBackAvailable;
        private bool _isForwardAvailable;
        private string _address;
        private string _homeAddress;
    }
}
