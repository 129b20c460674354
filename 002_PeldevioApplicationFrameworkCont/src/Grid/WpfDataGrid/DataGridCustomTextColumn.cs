/*
 * Changes how a WPF DataGrid text cell starts editing. When editing begins from typed text equal
 * to bqx.hqv(30087) and the editor is a TextBox, the box is focused, its selection is set and its
 * text cleared. The earlier text is returned as the value the DataGrid restores on cancel. Every
 * other start falls through to the base behaviour.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.Grid.WpfDataGrid
{
    public class DataGridCustomTextColumn : System.Windows.Controls.DataGridTextColumn
    {
        protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs)
        {
            string originalText = default;

            if (editingEventArgs is TextCompositionEventArgs textEventArgs) {
                if (textEventArgs.Text == bqx.hqv(30087)) {
                    if (editingElement is TextBox textBox) {
                        textBox.Focus();
                        textBox.Select(bra.hqz(0), bra.hqz(0));
                        originalText = textBox.Text;
                        textBox.Text = System.String.Empty;
                        // Returning here skips the base preparation, so the TextBox keeps the
                        // empty text and the selection set above.
                        return originalText;
                    }
                }
            }

            return base.PrepareCellForEdit(editingElement, editingEventArgs);
        }

    }
}
