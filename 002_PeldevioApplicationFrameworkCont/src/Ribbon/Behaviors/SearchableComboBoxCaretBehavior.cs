/*
 * When its TextBox loses keyboard focus, the behavior scrolls the text back to its start, so a
 * long entry shows its beginning rather than the part where the caret left it.
 */
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Behaviors
{
    public class SearchableComboBoxCaretBehavior : Behavior<System.Windows.Controls.TextBox>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.LostKeyboardFocus += AssociatedObject_LostKeyboardFocus;
        }
        
        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.LostKeyboardFocus -= AssociatedObject_LostKeyboardFocus;
        }

        private void AssociatedObject_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            if (AssociatedObject == null)
                return;

            // Only the view scrolls; the text itself is left unchanged.
            AssociatedObject.ScrollToHome();
        }
    }
}
