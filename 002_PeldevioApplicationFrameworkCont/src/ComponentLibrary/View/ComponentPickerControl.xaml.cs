/*
 * Code-behind for a component picker. It creates its own view model with a ScreenObjectFilter and
 * uses it as the DataContext. Loaded and Unloaded start and stop the view model, and filter events
 * write the filter text into it. Choosing an enabled component passes its model to
 * ComponentSelectedCommand and locks the list.
 */
namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.View
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model;
    using Peldevio.ApplicationFramework.Controls.ComponentLibrary.ViewModel;

    public partial class ComponentPickerControl : UserControl
    {
        #region static fields
        /// <summary>
        /// Registered as a dependency property so the host can bind the command from XAML.
        /// </summary>
        public static readonly DependencyProperty ComponentSelectedCommandProperty = DependencyProperty.Register("ComponentSelectedCommand", typeof(ICommand), typeof(ComponentPickerControl));
        #endregion

        #region private fields
        private readonly ComponentLibraryControlViewModel viewModel;
		#endregion

		#region constructors
        public ComponentPickerControl()

        {
            InitializeComponent();
            viewModel = new ComponentLibraryControlViewModel(new ScreenObjectFilter());
            DataContext = viewModel;
        }
        #endregion

        #region properties
        public ICommand ComponentSelectedCommand
        {
            get { return (ICommand)GetValue(ComponentSelectedCommandProperty); }
            set { SetValue(ComponentSelectedCommandProperty, value); } 
            
        }   
        #endregion

        #region event handlers
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Re-enables the list, which is disabled after a successful selection.
            m_ListBoxComponents.IsEnabled = true;
            viewModel.Load();
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            viewModel.Unload();
        }

        private void OnFilter(object sender, FilterEventArgs e)
        {
            viewModel.Filter = e.FilterText;
        }

        private void OnClearFilter(object sender, FilterEventArgs e)
        {
            viewModel.Filter = string.Empty;
        }

        private void OnComponentSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Changes that only remove items, or that happen when no command is set, are ignored.
            if (e.AddedItems.Count == 0 || ComponentSelectedCommand == null)
                return;

            // Only the first added item is used, and every list item is expected to be a
            // ComponentInfoViewModel.
            var componentInfo = (ComponentInfoViewModel)e.AddedItems[0];
            if (!componentInfo.IsEnabled)
                return;

            if (ComponentSelectedCommand.CanExecute(componentInfo.Model))
            {
                // The list stays disabled after the command runs and is only re-enabled by the
                // next Loaded event.
                m_ListBoxComponents.IsEnabled = false;
                ComponentSelectedCommand.Execute(componentInfo.Model);
            }
        }
        #endregion
    }
}
