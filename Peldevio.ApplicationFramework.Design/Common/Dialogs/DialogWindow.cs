using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;

namespace Peldevio.ApplicationFramework.Common.Dialogs
{
    /// <summary>
    /// A modal dialog with OK and Cancel buttons below its content. OK asks AbortOK, then runs OnOK and
    /// closes with a positive result; Cancel runs OnCancel and closes with a negative one. A
    /// DialogBaseViewModel as DataContext closes the window when its IsClosed turns true.
    /// </summary>
    public class DialogWindow : Window
    {
        private readonly DelegateCommand m_OkCommand;
        private readonly DelegateCommand m_CancelCommand;
        private DialogBaseViewModel m_ViewModel;
        private bool m_IsClosed;

        public DialogWindow()
        {
            m_OkCommand = new DelegateCommand(OkExecuted);
            m_CancelCommand = new DelegateCommand(CancelExecuted);
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Template = CreateTemplate();
            DataContextChanged += OnDataContextChanged;
        }

        public ICommand OkCommand
        {
            get { return m_OkCommand; }
        }

        public ICommand CancelCommand
        {
            get { return m_CancelCommand; }
        }

        /// <summary>The DataContext as the view model type the caller expects (null if it is another).</summary>
        protected T GetViewModel<T>() where T : class
        {
            return DataContext as T;
        }

        /// <summary>Asked before OK is carried out; true keeps the dialog open.</summary>
        protected virtual bool AbortOK()
        {
            return false;
        }

        /// <summary>Carries out OK; the base closes the dialog with a positive result.</summary>
        protected virtual void OnOK()
        {
            CloseWithResult(true);
        }

        /// <summary>Carries out Cancel; the base closes the dialog with a negative result.</summary>
        protected virtual void OnCancel()
        {
            CloseWithResult(false);
        }

        protected override void OnClosed(EventArgs e)
        {
            m_IsClosed = true;
            SetViewModel(null);
            base.OnClosed(e);
        }

        private void OkExecuted()
        {
            if (AbortOK())
                return;
            OnOK();
            CloseWithResult(true);
        }

        private void CancelExecuted()
        {
            OnCancel();
            CloseWithResult(false);
        }

        private void CloseWithResult(bool result)
        {
            if (m_IsClosed)
                return;
            try
            {
                DialogResult = result; // closes a dialog shown with ShowDialog
            }
            catch (InvalidOperationException)
            {
                Close(); // shown with Show: there is no dialog result
            }
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            SetViewModel(e.NewValue as DialogBaseViewModel);
        }

        private void SetViewModel(DialogBaseViewModel viewModel)
        {
            if (m_ViewModel != null)
                m_ViewModel.PropertyChanged -= OnViewModelPropertyChanged;
            m_ViewModel = viewModel;
            if (m_ViewModel != null)
                m_ViewModel.PropertyChanged += OnViewModelPropertyChanged;
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsClosed" && m_ViewModel.IsClosed)
                CloseWithResult(m_ViewModel.DialogResult == true);
        }

        /// <summary>The content above a right-aligned row of OK (default) and Cancel buttons.</summary>
        private static ControlTemplate CreateTemplate()
        {
            FrameworkElementFactory dock = new FrameworkElementFactory(typeof(DockPanel));
            dock.SetValue(Panel.BackgroundProperty, SystemColors.ControlBrush);

            FrameworkElementFactory buttons = new FrameworkElementFactory(typeof(StackPanel));
            buttons.SetValue(DockPanel.DockProperty, Dock.Bottom);
            buttons.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            buttons.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Right);
            buttons.SetValue(FrameworkElement.MarginProperty, new Thickness(8));
            buttons.AppendChild(CreateButton("OK", "OkCommand", Button.IsDefaultProperty));
            buttons.AppendChild(CreateButton("Cancel", "CancelCommand", Button.IsCancelProperty));
            dock.AppendChild(buttons);

            dock.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));
            return new ControlTemplate(typeof(DialogWindow)) { VisualTree = dock };
        }

        private static FrameworkElementFactory CreateButton(string text, string commandPath, DependencyProperty role)
        {
            FrameworkElementFactory button = new FrameworkElementFactory(typeof(Button));
            button.SetValue(ContentControl.ContentProperty, text);
            button.SetValue(FrameworkElement.MinWidthProperty, 75.0);
            button.SetValue(FrameworkElement.MarginProperty, new Thickness(4, 0, 0, 0));
            button.SetValue(role, true);
            button.SetBinding(Button.CommandProperty, new System.Windows.Data.Binding(commandPath) { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent });
            return button;
        }
    }
}
