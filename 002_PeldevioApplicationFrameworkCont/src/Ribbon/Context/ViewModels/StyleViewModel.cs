/*
 * Backs a ribbon group that picks a style for a popup screen or an appearance value for meters,
 * sliders and buttons in the current selection. UpdateContent reads the current style, finds the
 * name of the selection's appearance property, stores it in currentAppearanceProperty and selects
 * matching items, adding them to the lists when missing. Opening a gallery rebuilds its list,
 * styles from "Screen.AvailableStyles" and appearances from every member of the enum type of the
 * current appearance value. The two commands pass the chosen item's name to UpdateValue, with an
 * appearance name first mapped back to its enum member. Loading and updating appearance depend on
 * UpdateContent having set the property name first.
 */
namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel.Design;
    using System.Linq;
    using System.Windows.Input;

    using Peldevio.ApplicationFramework.Common.Commands;
    using Peldevio.ApplicationFramework.Common.Data;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Resources.Texts;

    /// <summary>
    /// Completely implements the style contextual ribbon group.
    /// This group allows contextual ribbon authors to change the style and/or appearance of the current selection
    /// </summary>
    public class StyleViewModel : ContextualRibbonGroupViewModel
    {
        #region Constants and Fields

        /// <summary>
        /// Indicates that the type supports appearance when general style setting does not
        /// </summary>
        private const string StyleSupportAppearance = "StyleSupportAppearance";

        /// <summary>
        /// Created once and never replaced, so bindings keep one instance and only see its Value
        /// change.
        /// </summary>
        private readonly Observable<TextItemInfo> selectedAppearance;
        private readonly Observable<TextItemInfo> selectedStyle;

        private ObservableCollection<TextItemInfo> availableAppearances;
        private ObservableCollection<TextItemInfo> availableStyles;

        /// <summary>
        /// Set by UpdateContent; if the selection's type has no known appearance property, the
        /// assignment is skipped and the previous name stays.
        /// </summary>
        private string currentAppearanceProperty;

        /// <summary>Get or sets an ICommand that updates the current appearance selection</summary>
        private ICommand _setAppearanceCommand;

        /// <summary>Get or sets an ICommand that updates the current style selection</summary>
        private ICommand _setStyleCommand;

        /// <summary>
        /// Opening a gallery reloads its items; closing it reloads nothing.
        /// </summary>
        private bool isAppearanceGalleryOpen;
        private bool isStylesGalleryOpen;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the StyleViewModel class
        /// </summary>
        public StyleViewModel()
        {
            Title = CommandTextsIde.StyleGroupTitle;
            FontIcon = "\ue16d";
            LargeImage = new Uri("pack://application:,,,/PeldevioConfigCF;component/Resources/Ribbon/Pages/Home/Style/Style.png");
            selectedAppearance = new Observable<TextItemInfo>();
            selectedStyle = new Observable<TextItemInfo>();
        }

        #endregion

        #region Public Properties

        public Observable<TextItemInfo> SelectedStyle { get => this.selectedStyle; }

        public Observable<TextItemInfo> SelectedAppearance { get => this.selectedAppearance; }

        public ObservableCollection<TextItemInfo> AvailableAppearances
            => this.availableAppearances ?? (this.availableAppearances = new ObservableCollection<TextItemInfo>());

        public ObservableCollection<TextItemInfo> AvailableStyles
            => this.availableStyles ?? (this.availableStyles = new ObservableCollection<TextItemInfo>());

        public bool IsStylesGalleryOpen
        {
            get => this.isStylesGalleryOpen;

            set
            {
                // Repeating the current value returns early, so an already open gallery is not
                // reloaded again.
                if (this.isStylesGalleryOpen == value)
                {
                    return;
                }

                this.isStylesGalleryOpen = value;
                if (this.isStylesGalleryOpen)
                {
                    this.LoadStyles();
                }
            }
        }

        public bool IsAppearanceGalleryOpen
        {
            get => this.isAppearanceGalleryOpen;

            set
            {
                if (this.isAppearanceGalleryOpen == value)
                {
                    return;
                }

                this.isAppearanceGalleryOpen = value;
                // When appearance is not supported, the list keeps whatever it held before.
                if (this.isAppearanceGalleryOpen && this.IsAppearanceSupported)
                {
                    this.LoadAppearance();
                }
            }
        }

        /// <summary>
        /// Gets a ICommand that updates the style
        /// </summary>
        /// <value>
        /// The select style command.
        /// </value>
        public ICommand StyleCommand => this._setStyleCommand ??
                                        (this._setStyleCommand =
                                         new LocalDelegateCommand<TextItemInfo>(
                                             this,
                                             textItem =>
                                                 {
                                                     // A null parameter is ignored; the command can run
                                                     // only while IsStyleSupported is true, whatever item
                                                     // is passed.
                                                     if (textItem == null)
                                                     {
                                                         return;
                                                     }

                                                     this.UpdateStyle(textItem.Name);
                                                 },
                                             textItem => this.IsStyleSupported));

        /// <summary>
        /// Gets a ICommand that updates the appearance
        /// </summary>
        /// <value>
        /// The select appearance command.
        /// </value>
        public ICommand AppearanceCommand => this._setAppearanceCommand ??
                                             (this._setAppearanceCommand =
                                              new LocalDelegateCommand<TextItemInfo>(
                                                  this,
                                                  textItem =>
                                                      {
                                                          // A null parameter is ignored; the command can run
                                                          // only while IsAppearanceSupported is true.
                                                          if (textItem == null)
                                                          {
                                                              return;
                                                          }

                                                          this.UpdateAppearance(textItem.Name);
                                                      },
                                                  textItem => this.IsAppearanceSupported));
        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether this IScreen implements the appropriate style requirements
        /// </summary>
        /// <value>
        ///   <c>true</c> if this element is selected and implements the appropriate style requirements; otherwise, <c>false</c>.
        /// </value>
        public bool IsStyleSupported
        {
            get
            {
                var screen = this.GlobalSelectionService.PrimarySelection as IScreen;
                if (screen == null)
                {
                    return false;
                }

                // Both conditions must hold, so a screen that is not a popup gets no style choice.
                return this.IsProjectPC && screen.PopupScreen;
            }
        }

        #endregion

        #region Methods

        private void UpdateStyle(string style) => this.UpdateValue("StyleName", style, CommandTextsIde.Style);

        /// <summary> Determines whether the selected item supports the Appearance property</summary>
        /// <value><c>true</c> if the selected item supports appearance; otherwise, <c>false</c>.</value>
        public bool IsAppearanceSupported
        {
            get
            {
                // No selection or a screen selection gives false, so screens use the style path
                // and never the appearance path.
                if (this.GlobalSelectionService.PrimarySelection == null ||
                    this.GlobalSelectionService.PrimarySelection is IScreen)
                {
                    return false;
                }

                // The selection's StyleSupportAppearance value decides, with false as the default.
                return this.GetValue(StyleSupportAppearance, false);
            }
        }

        /// <summary>Updates the appearance property of the selected object to the specified value.</summary>
        /// <param name="appearance">string that represents an ENUM of the desired specified appearance</param>
        private void UpdateAppearance(string appearance)
        {
            // The current value is read only to learn its enum type; if none is returned, nothing
            // is updated.
            object appearanceValue = this.GlobalCommandService.GetProperty(this.currentAppearanceProperty, null);

            if (appearanceValue == null)
            {
                return;
            }

            // The name is matched against each enum member's ToString; if nothing matches,
            // FirstOrDefault gives null and that null is what UpdateValue receives.
            var output = Enum.GetValues(appearanceValue.GetType()).OfType<object>().FirstOrDefault(v => v.ToString() == appearance);
            this.UpdateValue(this.currentAppearanceProperty, output, CommandTextsIde.Appearance);
        }

        private string GetCurrentAppearanceProperty<T>(T element)
        {
            // Compares exact types, so a derived type is not matched and reaches the exception
            // below; a null element throws from GetType.
            var type = element.GetType();
            if (type == typeof(Peldevio.ApplicationFramework.Controls.Controls.CircularMeter))
            {
                return Peldevio.ApplicationFramework.Controls.Controls.CircularMeter.MeterAppearanceProperty.Name;
            }

            if (type == typeof(Peldevio.ApplicationFramework.Controls.Button))
            {
                return Peldevio.ApplicationFramework.Controls.Button.ButtonAppearanceProperty.Name;
            }

            // Both types use LinearMeterBase.OrientationProperty, so for them orientation serves
            // as the appearance.
            if (type == typeof(Peldevio.ApplicationFramework.Controls.Controls.LinearMeter) ||
                type == typeof(Peldevio.ApplicationFramework.Controls.Controls.Slider))
            {
                return Peldevio.ApplicationFramework.Controls.Controls.LinearMeterBase.OrientationProperty.Name;
            }

            // UpdateContent catches this and clears the selected appearance.
            throw new NotSupportedException(
                string.Format("The type {0} does not have an appearance property currently supported", type));
        }

        private void LoadAppearance()
        {
            // Saved before the list is cleared and set again afterwards, so the selection outlives
            // the rebuild.
            var selected = this.SelectedAppearance.Value;
            // Uses the field directly, so it relies on the AvailableAppearances getter having
            // created the collection, as UpdateContent does.
            this.availableAppearances.Clear();

            object appearanceValue = this.GlobalCommandService.GetProperty(
                this.PrimarySelection, this.currentAppearanceProperty, null);

            // One item per member of the enum type of the current value, named by the member's
            // ToString.
            foreach (var value in Enum.GetValues(appearanceValue.GetType()))
            {
                this.availableAppearances.Add(new TextItemInfo(value.ToString()));
            }

            this.SelectedAppearance.Value = selected;
        }

        /// <summary>
        /// Updates the available styles and sets the current style
        /// </summary>
        protected void LoadStyles()
        {
            // Saved and reassigned below so the chosen style outlives the rebuild.
            var selected = this.SelectedStyle.Value;
            var styles = this.GlobalCommandService.GetProperty(this.PrimarySelection, "Screen.AvailableStyles", new string[0]) as string[];
            // Uses the field directly, so it relies on the AvailableStyles getter having created
            // the collection, as UpdateContent does.
            this.availableStyles.Clear();

            for(int i = 0; i < styles.Length; i++)
            {
                string availableStyle = styles[i];
                this.availableStyles.Add(new TextItemInfo(availableStyle));
            }

            this.SelectedStyle.Value = selected;
        }

        /// <summary>
        /// Updates the state of the view-model
        /// </summary>
        protected override void UpdateContent()
        {
            // The current style name, with empty string as the default, is always made an item of
            // the list; for example, a name missing from the list is added and then selected.
            this.SelectedStyle.Value = this.SelectItem(this.AvailableStyles, this.GlobalCommandService.GetProperty(this.PrimarySelection, "Screen.CurrentStyle", string.Empty) as string);

            // Any failure here, such as an unsupported type or a null selection, leaves no
            // selected appearance.
            try
            {
                this.currentAppearanceProperty = this.GetCurrentAppearanceProperty(this.GlobalSelectionService.PrimarySelection);
                // The value is converted with ToString so it matches the item names built from
                // enum members in LoadAppearance.
                this.SelectedAppearance.Value = this.SelectItem(this.AvailableAppearances, this.GlobalCommandService.GetProperty(this.PrimarySelection, this.currentAppearanceProperty, string.Empty).ToString());
            }
            catch
            {
                this.SelectedAppearance.Value = null;
            }

            // Both flags are raised after the selections are updated so bindings re-read them for
            // the new selection, and the base update runs last.
            this.FirePropertyChanged(() => this.IsStyleSupported);
            this.FirePropertyChanged(() => this.IsAppearanceSupported);
            base.UpdateContent();
        }

        private TextItemInfo SelectItem(ObservableCollection<TextItemInfo> infos, string value)
        {
            // Returns this new instance even when an equal item is already in the list; whether
            // one counts as present depends on the equality of TextItemInfo.
            var output = new TextItemInfo(value);
            if (!infos.Contains(output))
            {
                infos.Add(output);
            }

            return output;
        }

        #endregion
    }
}
