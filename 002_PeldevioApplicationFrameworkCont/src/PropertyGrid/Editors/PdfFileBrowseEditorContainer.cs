using System.ComponentModel;
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    /// <summary>
    /// <para>This control is a special <see cref="EditorContainer"/> that can update the Pdf
    /// file browse editor when the selected component changes.</para>
    /// <para>The implementing Pdf file browse editor's content control <b>must be</b> a
    /// <see cref="FrameworkElement"/> (<see cref="UserControl"/> or <see cref="Page"/>)
    /// whose <see cref="FrameworkElement.DataContext"/> is assigned to a <see cref="PdfFileBrowseEditorViewModel"/>.</para>
    /// </summary>
    public class PdfFileBrowseEditorContainer : EditorContainer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PdfFileBrowseEditorContainer"/> class.
        /// </summary>
        public PdfFileBrowseEditorContainer()
        {
            // Loading and unloading attach and detach the view model, so a hidden editor stops
            // listening to value changes of the component.
            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
        }

        /// <summary>
        /// Handles the <see cref="Control.DataContextChanged"/> event.
        /// </summary>
        /// <param name="sender">The object that invoked the event.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance that
        /// contains the event data.</param>
        protected override void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            base.OnDataContextChanged(sender, e);

            // A new DataContext brings a new view model, which must be given the current component
            // before it shows anything.
            UpdateViewModel();
        }

        /// <summary>
        /// Raises the <see cref="EditorContainer.ComponentChanged"/> event for the current editor.
        /// </summary>
        protected override void OnComponentChanged()
        {
            base.OnComponentChanged();

            UpdateViewModel();
        }

        /// <summary>
        /// Raises the <see cref="EditorContainer.PropertyDescriptorChanged"/> event for the current editor.
        /// </summary>
        protected override void OnPropertyDescriptorChanged()
        {
            base.OnPropertyDescriptorChanged();
            UpdateViewModel();
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            UpdateViewModel();
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Passing nulls only unsubscribes; the file list is kept until the next update.
            ClearViewModel();
        }

        private void UpdateViewModel()
        {
            var viewModel = ViewModel;
            if (viewModel == null)
            {
                return;
            }

            // The files are refreshed before the component is set, because UpdateComponent picks
            // the selection from the current list.
            viewModel.UpdateFiles();
            viewModel.UpdateComponent(Component, PropertyDescriptor);
        }

        private void ClearViewModel()
        {
            var viewModel = ViewModel;
            if (viewModel == null)
            {
                return;
            }

            viewModel.UpdateComponent(null, null);
        }

        private PdfFileBrowseEditorViewModel ViewModel
        {
            get
            {
                var frameworkElement = Content as FrameworkElement;
                if (frameworkElement == null)
                {
                    return null;
                }

                // Any other DataContext type makes the view model null, and every update is then
                // skipped without error.
                return frameworkElement.DataContext as PdfFileBrowseEditorViewModel;
            }
        }
    }
}
