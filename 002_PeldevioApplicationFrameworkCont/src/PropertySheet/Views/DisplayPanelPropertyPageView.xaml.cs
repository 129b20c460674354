/*
 * Connects a display-panel property page to its view model. Show and Apply run the base page's
 * work first and then pass the call on, while combo box events ask the view model to refresh the
 * orientation, terminal type or screen size.
 */
using System.Windows;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Controls.PropertySheet.ViewModels;

namespace Peldevio.ApplicationFramework.Controls.PropertySheet.Views
{
    public partial class DisplayPanelPropertyPageView : PropertyPage
    {
        private readonly DisplayPanelPropertyPageViewModel _viewModel;

        public DisplayPanelPropertyPageView()
        {
            this.InitializeComponent();
            // Read only after InitializeComponent has loaded the markup. A DataContext of any
            // other type makes the cast throw, and a null one leaves the field null.
            _viewModel = (DisplayPanelPropertyPageViewModel)DataContext;
        }

        public override void Show(object propertyObject)
        {
            base.Show(propertyObject);
            // Runs after base.Show and hands over both the edited object and this page.
            _viewModel.Initialize(propertyObject, this);
        }

        public override void Apply()
        {
            base.Apply();
            _viewModel.Apply();
        }

        private void ScreenOrientationComboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) =>
            _viewModel.UpdateScreenOrientationSelection();

        private void TypeComboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) =>
            _viewModel.UpdateTerminalTypeSelection();

        private void ScreenSizeComboBox_DropDownClosed(object sender, System.EventArgs e) =>
            _viewModel.UpdateScreenSizeInPropertyPage();

        private void ScreenSizeComboBox_LostFocus(object sender, System.EventArgs e) =>
            _viewModel.UpdateScreenSizeInPropertyPage();

        private void ScreenSizeComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys are ignored, so typed text updates the screen size only on Enter, on
            // closing the drop-down or on losing focus.
            if (e.Key != Key.Enter)
            {
                return;
            }

            _viewModel.UpdateScreenSizeInPropertyPage();
        }
    }
}
