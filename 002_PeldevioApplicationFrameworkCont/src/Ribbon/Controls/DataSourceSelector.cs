/*
 * A combo box that passes Enter and Escape keystrokes and keyboard focus changes to commands
 * supplied by binding, and swaps a placeholder text in and out of FilterDescription. The
 * constructor seeds FilterDescription with TextsIde.SelectTag and hooks PreviewKeyDown, which runs
 * before the combo box's own key handling. When ControlHasFocus changes, the registered callback
 * first updates the placeholder and then raises FocusChanged. Separately, keyboard focus entering
 * or leaving the control runs ResetCommand with the new focus flag unless the drop-down is open.
 */
namespace Peldevio.ApplicationFramework.Controls.Ribbon.Controls
{
    using Peldevio.ApplicationFramework.Resources.Texts;
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public class DataSourceSelector : ComboBoxIgnoringKeyboardFocus
    {
        public static readonly DependencyProperty DropDownViewModelProperty;
        public static readonly DependencyProperty EnterKeyCommandProperty;
        public static readonly DependencyProperty EscapeKeyCommandProperty;
        public static readonly DependencyProperty ResetCommandProperty;
        public static readonly DependencyProperty FilterDescriptionProperty;
        public static readonly DependencyProperty ExpressionCommandProperty;
        public static readonly DependencyProperty IsUsingExpressionProperty;
        public static readonly DependencyProperty ControlHasFocusProperty;
        public static readonly DependencyProperty IsRibbonMinimizedProperty;

        static DataSourceSelector()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DataSourceSelector), new FrameworkPropertyMetadata(typeof(DataSourceSelector)));
            DropDownViewModelProperty = DependencyProperty.Register(nameof (DropDownViewModel), typeof(INotifyPropertyChanged), typeof(DataSourceSelector));
            EnterKeyCommandProperty = DependencyProperty.Register(nameof (EnterKeyCommand), typeof(ICommand), typeof(DataSourceSelector));
            ResetCommandProperty = DependencyProperty.Register(nameof (ResetCommand), typeof(ICommand), typeof(DataSourceSelector));
            EscapeKeyCommandProperty = DependencyProperty.Register(nameof (EscapeKeyCommand), typeof(ICommand), typeof(DataSourceSelector));
            FilterDescriptionProperty = DependencyProperty.Register(nameof (FilterDescription), typeof(string), typeof(DataSourceSelector));
            ExpressionCommandProperty = DependencyProperty.Register(nameof (ExpressionCommand), typeof(ICommand), typeof(DataSourceSelector));
            IsUsingExpressionProperty = DependencyProperty.Register(nameof (IsUsingExpression), typeof(bool), typeof(DataSourceSelector));
            // Only ControlHasFocus has a change callback; WPF calls it only when the effective
            // value actually changes, so setting the same value again neither touches the
            // placeholder nor raises FocusChanged.
            ControlHasFocusProperty = DependencyProperty.Register(nameof (ControlHasFocus), typeof(bool), typeof(DataSourceSelector), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnControlHasFocusChanged)));
            IsRibbonMinimizedProperty = DependencyProperty.Register(nameof (IsRibbonMinimized), typeof(bool), typeof(DataSourceSelector));
        }

        public DataSourceSelector()
        {
            // Set as a local value, which outranks style setters, so only a binding or a later
            // assignment replaces this initial placeholder.
            this.FilterDescription = TextsIde.SelectTag;
            this.PreviewKeyDown += new KeyEventHandler(this.DataSourceSelector_PreviewKeyDown);
        }

        /// <summary>
        /// Raised after the placeholder has been updated each time ControlHasFocus changes, with
        /// this control as sender and EventArgs.Empty.
        /// </summary>
        public event System.EventHandler FocusChanged;

        public bool ControlHasFocus
        {
            get => (bool) this.GetValue(DataSourceSelector.ControlHasFocusProperty);
            set => this.SetValue(DataSourceSelector.ControlHasFocusProperty, value);
        }

        public bool IsRibbonMinimized
        {
            get => (bool) this.GetValue(DataSourceSelector.IsRibbonMinimizedProperty);
            set => this.SetValue(DataSourceSelector.IsRibbonMinimizedProperty, value);
        }

        public INotifyPropertyChanged DropDownViewModel
        {
            get => (INotifyPropertyChanged) this.GetValue(DataSourceSelector.DropDownViewModelProperty);
            set => this.SetValue(DataSourceSelector.DropDownViewModelProperty, value);
        }

        public ICommand EnterKeyCommand
        {
            get => (ICommand) this.GetValue(DataSourceSelector.EnterKeyCommandProperty);
            set => this.SetValue(DataSourceSelector.EnterKeyCommandProperty, value);
        }

        public ICommand ResetCommand
        {
            get => (ICommand) this.GetValue(DataSourceSelector.ResetCommandProperty);
            set => this.SetValue(DataSourceSelector.ResetCommandProperty, value);
        }

        public ICommand EscapeKeyCommand
        {
            get => (ICommand) this.GetValue(DataSourceSelector.EscapeKeyCommandProperty);
            set => this.SetValue(DataSourceSelector.EscapeKeyCommandProperty, value);
        }

        public string FilterDescription
        {
            get => (string) this.GetValue(DataSourceSelector.FilterDescriptionProperty);
            set => this.SetValue(DataSourceSelector.FilterDescriptionProperty, value);
        }

        public ICommand ExpressionCommand
        {
            get => (ICommand) this.GetValue(DataSourceSelector.ExpressionCommandProperty);
            set => this.SetValue(DataSourceSelector.ExpressionCommandProperty, value);
        }

        public bool IsUsingExpression
        {
            get => (bool) this.GetValue(DataSourceSelector.IsUsingExpressionProperty);
            set => this.SetValue(DataSourceSelector.IsUsingExpressionProperty, value);
        }

        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
            // Base handling runs first, so the inherited early exit while the drop-down is open
            // still applies before the reset logic below is considered.
            base.OnIsKeyboardFocusWithinChanged(e);
            // Skipped when no command is bound or the list is showing; otherwise e.NewValue is the
            // boxed new focus state, true on entering and false on leaving.
            if (this.ResetCommand == null || this.IsDropDownOpen)
                return;
            this.ResetCommand.Execute(e.NewValue);
        }

        private static void OnControlHasFocusChanged(
          DependencyObject sender,
          DependencyPropertyChangedEventArgs args)
        {
            // The pattern match returns early for any sender that is not a DataSourceSelector.
            if (!(sender is DataSourceSelector dataSourceSelector))
                return;
            dataSourceSelector.SetFilterDescription();
            dataSourceSelector.RaiseFocusChanged();
        }

        /// <summary>
        /// Treats SelectTag and the empty string as two forms of an empty filter, switching between
        /// them by focus state.
        /// </summary>
        private void SetFilterDescription()
        {
            // On focus, SelectTag becomes empty while other text such as "abc" stays; on losing
            // focus, empty becomes SelectTag again, and null or non-empty text is left unchanged.
            if (this.ControlHasFocus)
                this.FilterDescription = this.FilterDescription == TextsIde.SelectTag ? string.Empty : this.FilterDescription;
            else
                this.FilterDescription = (this.FilterDescription == string.Empty ? TextsIde.SelectTag : this.FilterDescription);
        }

        private void RaiseFocusChanged()
        {
            // Returns early when no handler is attached; otherwise the Fire extension receives
            // this control and EventArgs.Empty.
            if (this.FocusChanged == null)
                return;
            this.FocusChanged.Fire(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Return and Escape are checked independently, and each key is marked handled only when
        /// its command is bound, so unbound keys fall through to normal ComboBox handling.
        /// </summary>
        private void DataSourceSelector_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return && this.EnterKeyCommand != null)
            {
                // Executed with a null parameter; CanExecute is not consulted first.
                this.EnterKeyCommand.Execute(null);
                e.Handled = true;
            }
            // This early return covers every key other than Escape, and also Escape when no
            // EscapeKeyCommand is bound.
            if (e.Key != Key.Escape || this.EscapeKeyCommand == null)
                return;
            this.EscapeKeyCommand.Execute(null);
            e.Handled = true;
        }
    }
}
