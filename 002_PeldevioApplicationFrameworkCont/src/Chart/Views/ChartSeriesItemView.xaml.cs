/*
 * Keeps a color picker in step with the Color of the series item view model that is set as the
 * DataContext. When the DataContext changes, the view stops listening to the old view model,
 * copies the new model's Color into the picker and subscribes to its property changes. From then
 * on, each Color change refreshes the picker's image. Choosing a color writes it back to the view
 * model, and opening the popup first reloads the model's current color.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using DevComponents.DotNetBar;
using Peldevio.ApplicationFramework.Controls.Chart.ViewModels;
using Peldevio.ApplicationFramework.Controls.Properties;

namespace Peldevio.ApplicationFramework.Controls.Chart.Views
{
    /// <summary>
    /// ChartSeriesItemView.xaml 的互動邏輯
    /// </summary>
    public partial class ChartSeriesItemView : UserControl
    {
        public ChartSeriesItemView()
        {
            InitializeComponent();
            DataContextChanged += OnDataContextChanged;
        }

        /// <summary>
        /// Null when the DataContext is not a ChartSeriesItemViewModel.
        /// </summary>
        private ChartSeriesItemViewModel ViewModel { get { return DataContext as ChartSeriesItemViewModel; } }

        private void OnPopupOpen(object sender, EventArgs e)
        {
            PeldevioColorPicker.SelectedColor = ViewModel.Color;
        }

        private void ItemAdded(object sender, EventArgs e)
        {
            PeldevioColorPicker.Image = Properties.Resources.NoColors.ToBitmap();
        }

        private void OnSelectedColorChanged(object sender, EventArgs e)
        {
            ViewModel.Color = PeldevioColorPicker.SelectedColor;
        }

        private void PopupClose(object sender, EventArgs e)
        {
            PeldevioColorPicker.UpdateSelectedColorImage();
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var oldViewModel = e.OldValue as ChartSeriesItemViewModel;
            // Unhooking the replaced view model stops its later Color changes from refreshing this
            // picker.
            if (oldViewModel != null)
                oldViewModel.PropertyChanged -= OnErrorPropertyChanged;
            // With no new view model, the picker keeps whatever color it last showed.
            if (ViewModel == null)
                return;
            PeldevioColorPicker.SelectedColor = ViewModel.Color;
            ViewModel.PropertyChanged += OnErrorPropertyChanged;
            PeldevioColorPicker.UpdateSelectedColorImage();
        }

        private void OnErrorPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (args.PropertyName == "Color")
                PeldevioColorPicker.UpdateSelectedColorImage();
        }
    }
}
