/*
 * A combo box that skips the base keyboard-focus-within handling when keyboard focus leaves while
 * its drop-down is still open.
 */
namespace Peldevio.ApplicationFramework.Controls.Ribbon.Controls
{
    using System.Windows;
    using System.Windows.Controls;

    public class ComboBoxIgnoringKeyboardFocus : ComboBox
    {
        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
            if (this.IsDropDownOpen && !this.IsKeyboardFocusWithin)
                return;
            base.OnIsKeyboardFocusWithinChanged(e);
        }
    }
}
