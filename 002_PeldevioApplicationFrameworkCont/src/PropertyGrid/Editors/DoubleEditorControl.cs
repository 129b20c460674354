/*
 * A double editor for the property grid that commits the typed text when Enter is pressed. Every
 * other key goes to the base editor's handling.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    public class DoubleEditorControl : System.Windows.Controls.WpfPropertyGrid.Controls.DoubleEditor
    {
        static DoubleEditorControl()
        {
            // Points the default style key at this type, so WPF looks for a style for
            // DoubleEditorControl rather than the base editor's.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DoubleEditorControl), new FrameworkPropertyMetadata(typeof(DoubleEditorControl)));
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter commits only when a TextBox has keyboard focus and its Text is bound
                // through a multi-binding; otherwise nothing is written.
                System.Windows.Controls.TextBox textBox = Keyboard.FocusedElement as System.Windows.Controls.TextBox;
                if (textBox != null)
                {
                    MultiBindingExpression binding = BindingOperations.GetMultiBindingExpression(textBox, System.Windows.Controls.TextBox.TextProperty);
                    if (binding != null)
                    {
                        // Pushes the current text to the bound source straight away.
                        binding.UpdateSource();
                    }
                }
                // Marked handled even when nothing was committed, so Enter never reaches the base
                // handler.
                e.Handled = true;
            }
            else
            {
                base.OnPreviewKeyDown(e);
            }
        }
    }
}
