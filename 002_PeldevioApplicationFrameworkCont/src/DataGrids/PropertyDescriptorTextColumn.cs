/*
 * Text column for the data grid: cells show a TextBlock and edit in a TextBox, both bound through
 * the column's Binding and styled with defaults set once per type. Editing follows the
 * DataGridColumn cycle. PrepareCellForEdit focuses the box and places the caret, CommitCellEdit
 * pushes the text to the source and reports validation, and CancelCellEdit reloads the text from
 * the source.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
    public class PropertyDescriptorTextColumn : PropertyDescriptorBoundColumn
    {
        static PropertyDescriptorTextColumn()
        {
            // Overriding the metadata defaults gives every instance these sealed styles, unless a
            // column sets its own ElementStyle or EditingElementStyle.
            ElementStyleProperty.OverrideMetadata(typeof(PropertyDescriptorTextColumn),
                new FrameworkPropertyMetadata(CreateDefaultElementStyle()));
            EditingElementStyleProperty.OverrideMetadata(typeof(PropertyDescriptorTextColumn),
                new FrameworkPropertyMetadata(CreateDefaultEditingElementStyle()));
        }

        public PropertyDescriptorTextColumn(PropertyDescriptor propertyDescriptor) : base(propertyDescriptor)
        {
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            var element = new TextBlock();
            ApplyStyle(element, false);
            ApplyBinding(element, TextBlock.TextProperty);
            return element;
        }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            var element = new System.Windows.Controls.TextBox();
            ApplyBinding(element, System.Windows.Controls.TextBox.TextProperty);
            ApplyStyle(element, true);
            return element;
        }

        protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs)
        {
            System.Windows.Controls.TextBox textBox = editingElement as System.Windows.Controls.TextBox;
            if (textBox != null)
            {
                textBox.Focus();
                string originalValue = textBox.Text;
                // When editing starts by typing, the typed text replaces the contents and the
                // caret goes to its end. For example, typing "7" leaves "7" with the caret at 1.
                if (editingEventArgs is TextCompositionEventArgs e)
                {
                    string inputText = e.Text;
                    textBox.Text = inputText;
                    textBox.Select(inputText.Length, 0);
                }
                else
                {
                    // A mouse click over a character puts the caret there. Any other way of
                    // starting the edit, or a click away from the text, selects everything.
                    if (!(editingEventArgs is MouseButtonEventArgs mouseArgs) || !Click(textBox, Mouse.GetPosition(textBox)))
                    {
                        textBox.SelectAll();
                    }
                }
                // The text as it was before editing is returned as the grid's unedited value.
                return originalValue;
            }
            return null;
        }

        protected override bool CommitCellEdit(FrameworkElement editingElement)
        {
            if (editingElement is System.Windows.Controls.TextBox textBox)
            {
                if (textBox != null)
                {
                    // The source is updated explicitly so the commit reaches it at this point. If
                    // validation then reports an error, the method returns false and the commit
                    // fails.
                    var bindingExpression = textBox.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty);
                    if (bindingExpression != null)
                        bindingExpression.UpdateSource();
                    return !Validation.GetHasError(textBox);
                }
                return true;
            }
            return true;
        }

        protected override void CancelCellEdit(FrameworkElement editingElement, object uneditedValue)
        {
            if (editingElement is System.Windows.Controls.TextBox textBox)
            {
                if (textBox != null)
                {
                    // Reloads the box from the bound source, discarding what was typed if the
                    // source was not yet updated.
                    var bindingExpression = textBox.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty);
                    if (bindingExpression != null)
                        bindingExpression.UpdateTarget();
                }
            }
        }

        private static bool Click(System.Windows.Controls.TextBox textBox, Point point)
        {
            // With snapToText false, the index is -1 when the point is not over a character. That
            // reports no click, so the caller selects all.
            int index = textBox.GetCharacterIndexFromPoint(point, false);
            if (index < 0)
                return false;
            textBox.Select(index, 0);
            return true;
        }

        private static Style CreateDefaultElementStyle()
        {
            // Sets a horizontal margin of 10 and a vertical margin of 1 around the displayed text.
            // Sealing makes the style immutable so the one instance can be shared.
            var style = new Style(typeof(TextBlock))
            {
                Setters =
                {
                    new Setter(TextBlock.MarginProperty, new Thickness(10,1,10,1))
                }
            };
            style.Seal();
            return style;
        }

        private static Style CreateDefaultEditingElementStyle()
        {
            var style = new Style(typeof(System.Windows.Controls.TextBox))
            {
                Setters =
                {
                    new Setter(Control.BorderThicknessProperty, new Thickness(1)),
                    new Setter(Control.PaddingProperty, new Thickness(1))
                }
            };
            style.Seal();
            return style;
        }
    }
}
