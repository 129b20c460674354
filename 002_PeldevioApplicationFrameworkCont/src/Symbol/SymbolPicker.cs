using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Symbol
{
    /// <summary>
    /// Drop-down symbol picker whose button toggles IsDropDownOpen; its properties are shared with
    /// SymbolBase, ItemsControl, SymbolPickerDropDown, ComboBox and ButtonBase through AddOwner, so
    /// values bound here use the same metadata as those owners.
    /// </summary>
    public class SymbolPicker : Control
    {
        static SymbolPicker()
        {
            // Makes the control look up an implicit style keyed on SymbolPicker; without a
            // matching template in the theme resources it renders nothing.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SymbolPicker), new FrameworkPropertyMetadata(typeof(SymbolPicker)));
            // AddOwner reuses the existing property and its default value instead of registering a
            // new one, so a template can bind these properties straight to the drop-down's
            // properties of the same identity.
            SymbolNameProperty                    = SymbolBase.SymbolNameProperty.AddOwner(typeof(SymbolPicker));
            ItemsSourceProperty                   = ItemsControl.ItemsSourceProperty.AddOwner(typeof(SymbolPicker));
            SelectSymbolCommandProperty           = SymbolPickerDropDown.SelectSymbolCommandProperty.AddOwner(typeof(SymbolPicker));
            // Reusing the ComboBox property brings in its metadata, including its default of
            // false, which OnButtonClicked depends on for the first toggle.
            IsDropDownOpenProperty                = ComboBox.IsDropDownOpenProperty.AddOwner(typeof(SymbolPicker));
            // The command is reused from ButtonBase, so a button inside the template can bind its
            // Command to this property.
            CommandProperty                       = ButtonBase.CommandProperty.AddOwner(typeof(SymbolPicker));
            CommandParameterProperty              = ButtonBase.CommandParameterProperty.AddOwner(typeof(SymbolPicker));
            IsSupportingBrowseFileProperty        = SymbolPickerDropDown.IsSupportingBrowseFileProperty.AddOwner(typeof(SymbolPicker));
            IsSupportingClearSymbolProperty       = SymbolPickerDropDown.IsSupportingClearSymbolProperty.AddOwner(typeof(SymbolPicker));
            IsSupportingComponentLibraryProperty  = SymbolPickerDropDown.IsSupportingComponentLibraryProperty.AddOwner(typeof(SymbolPicker));
            IsSupportingProjectPicturesProperty   = SymbolPickerDropDown.IsSupportingProjectPicturesProperty.AddOwner(typeof(SymbolPicker));
            FileFilterProperty                    = SymbolPickerDropDown.FileFilterProperty.AddOwner(typeof(SymbolPicker));
        }

        public SymbolPicker()
        {
            // The default command is assigned on Loaded rather than in the constructor, so a
            // Command set in XAML or by a binding during initialization is already in place and is
            // kept.
            Loaded += OnLoaded;
        }

        /// <summary>
        /// Loaded can be raised more than once, for example when the control is removed from and
        /// added back to the visual tree; the null check stops a second command from replacing the
        /// first.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Initialize the command
            if (Command == null)
            {
                // A local value is set here, which takes precedence over any style setter for
                // Command that arrives later.
                Command = new DelegateCommand(OnButtonClicked);
            }
        }

        /// <summary>
        /// The dependency property for the name of symbol
        /// </summary>
        public static readonly DependencyProperty SymbolNameProperty;

        /// <summary>
        /// The dependency property for the command that selects a symbol
        /// </summary>
        public static readonly DependencyProperty SelectSymbolCommandProperty;

        /// <summary>
        /// The dependency property for indicate whether the drop-down is opened or not.
        /// </summary>
        public static readonly DependencyProperty IsDropDownOpenProperty;

        /// <summary>
        /// The dependency property for the command that is executed when the button is clicked.
        /// </summary>
        public static readonly DependencyProperty CommandProperty;

        /// <summary>
        /// The dependency property for the parameter that is passed to the command.
        /// </summary>
        public static readonly DependencyProperty CommandParameterProperty;

        /// <summary>
        /// The dependency property for the collection that is used to generate the content of the drop down.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty;

        /// <summary>
        /// The dependency property that indicates whether browsing the component library is supported or not.
        /// </summary>
        public static readonly DependencyProperty IsSupportingComponentLibraryProperty;

        /// <summary>
        /// The dependency property that indicates whether browsing files is supported or not.
        /// </summary>
        public static readonly DependencyProperty IsSupportingBrowseFileProperty;

        /// <summary>
        /// The dependency property that indicates whether clearing the symbol is supported or not.
        /// </summary>
        public static readonly DependencyProperty IsSupportingClearSymbolProperty;

        /// <summary>
        /// The dependency property that indicates whether browsing project pictures is supported or not.
        /// </summary>
        public static readonly DependencyProperty IsSupportingProjectPicturesProperty;

        /// <summary>
        /// The dependency property for the file filter.
        /// </summary>
        public static readonly DependencyProperty FileFilterProperty;

        /// <summary>
        /// Gets or sets the name of symbol
        /// </summary>
        public string SymbolName
        {
            get
            {
                return (string)GetValue(SymbolNameProperty);
            }
            set
            {
                SetValue(SymbolNameProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the command that selects a symbol.
        /// </summary>
        public ICommand SelectSymbolCommand
        {
            get { return (ICommand)GetValue(SelectSymbolCommandProperty); }
            set { SetValue(SelectSymbolCommandProperty, value); }
        }

        /// <summary>
        /// Gets or sets the drop-down opening state
        /// </summary>
        public bool IsDropDownOpen
        {
            get { return (bool)GetValue(IsDropDownOpenProperty); }
            set { SetValue(IsDropDownOpenProperty, value); }
        }

        /// <summary>
        /// Gets or sets the command that is executed when the button is clicked.
        /// </summary>
        public ICommand Command
        {
            get
            {
                return (ICommand)GetValue(CommandProperty);
            }
            set
            {
                SetValue(CommandProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the parameter that is passed to the command.
        /// </summary>
        public object CommandParameter
        {
            // Typed as object, like the shared ButtonBase property, so any parameter value reads back.
            get
            {
                return GetValue(CommandParameterProperty);
            }
            set
            {
                SetValue(CommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the collection that is used to generate the content of the drop down.
        /// </summary>
        public object ItemsSource
        {
            get
            {
                return GetValue(ItemsSourceProperty);
            }
            set
            {
                SetValue(ItemsSourceProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value that determines whether allows to browse component library or not.
        /// </summary>
        public bool IsSupportingComponentLibrary
        {
            get
            {
                return (bool)GetValue(IsSupportingComponentLibraryProperty);
            }
            set
            {
                SetValue(IsSupportingComponentLibraryProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value that determines whether allows to browse file or not.
        /// </summary>
        public bool IsSupportingBrowseFile
        {
            get
            {
                return (bool)GetValue(IsSupportingBrowseFileProperty);
            }
            set
            {
                SetValue(IsSupportingBrowseFileProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value that determines whether allows to clear symbol or not.
        /// </summary>
        public bool IsSupportingClearSymbol
        {
            get
            {
                return (bool)GetValue(IsSupportingClearSymbolProperty);
            }
            set
            {
                SetValue(IsSupportingClearSymbolProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value that determines whether allows to browse project picture or not.
        /// </summary>
        public bool IsSupportingProjectPictures
        {
            get
            {
                return (bool)GetValue(IsSupportingProjectPicturesProperty);
            }
            set
            {
                SetValue(IsSupportingProjectPicturesProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the file filter.
        /// </summary>
        public string FileFilter
        {
            get
            {
                return (string)GetValue(FileFilterProperty);
            }
            set
            {
                SetValue(FileFilterProperty, value);
            }
        }

        private void OnButtonClicked()
        {
            // Flips the current state: closed (false) becomes open (true), and open becomes
            // closed. Writing the shared property lets a popup bound to IsDropDownOpen follow the
            // change.
            IsDropDownOpen = (IsDropDownOpen == false);
        }
    }
}
