/*
 * Text box that selects all its text on the first mouse click after it gains focus. It can also be
 * told through a bindable flag to take focus and select all.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Peldevio.ApplicationFramework.Controls
{
    public class ComboTextBox : System.Windows.Controls.TextBox
    {
        public static readonly DependencyProperty IsAllTextSelectedProperty = DependencyProperty.Register(
                "IsAllTextSelected",
                typeof(bool),
                typeof(ComboTextBox),
                new FrameworkPropertyMetadata(false, new PropertyChangedCallback(onIsAllTextSelectedPropertyChanged)));

        protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnPreviewGotKeyboardFocus(e);
            // Arms a one-shot select-all. Focus from the keyboard arms it too, and it stays armed
            // until the next mouse-up.
            _needSelectAll = true;
        }

        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            base.OnMouseUp(e);
            // Selecting on mouse-up keeps the click from collapsing the selection to a caret.
            // Later clicks place the caret normally.
            if (_needSelectAll)
            {
                this.SelectAll();
                _needSelectAll = false;
            }
        }

        public bool IsAllTextSelected
        {
            get { return (bool)GetValue(IsAllTextSelectedProperty); }
            set { SetValue(IsAllTextSelectedProperty, value); }
        }

        private static void onIsAllTextSelectedPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            var textBox = dependencyObject as ComboTextBox;
            // Only a change to true acts. A dependency property reports no change when true is set
            // again, so the flag must go back to false before it can trigger another select-all.
            if ((bool)e.NewValue)
            {
                textBox.Focus();
                textBox.SelectAll();
            }
        }

        private bool _needSelectAll = false;

    }
}
