/*
 * Edits a button's symbols from the property grid in one of two ways, chosen by the button's
 * MultiPicture flag. When the primary selected object is a Button with MultiPicture set, the base
 * SymbolsEditor dialog runs. Otherwise the inline SymbolPicker under the command source is toggled
 * open or closed, after any symbol intervals are cleared. GetHostedControl returns a
 * ButtonMultiPictureEditorControl for any selected Button.
 */
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Controls.Symbol;
using Peldevio.ApplicationFramework.Controls.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.WpfPropertyGrid;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    /// <summary>
    /// Defines the Button symbols editor.
    /// </summary>
    /// <remarks>
    /// Property editors can be registered for specific properties or a component property type, which overrides the default editor for that type.
    /// </remarks>
    public class ButtonSymbolsEditor : SymbolsEditor
    {
        /// <summary>
        /// Intializes a new instance of the <see cref="ButtonSymbolsEditor" /> class.
        /// </summary>
        public ButtonSymbolsEditor()
        {
            InlineTemplate = Editors.ButtonSymbolsEditorKey;
        }

        public override void ShowDialog(PropertyItemValue propertyValue, IInputElement commandSource)
        {
            var button = ObjectSelector.GetPrimaryObject(propertyValue.ParentProperty.UnwrappedComponent) as Button;

            // If the primary object is not a Button, control falls to the else branch, where
            // ClearPictureIfMultiPicture returns at once, so the picker is still toggled.
            if (button != null && button.MultiPicture)
            {
                base.ShowDialog(propertyValue, commandSource);
            }
            else
            {
                // The picker is looked up among the visual children of the element that raised the
                // command; if none is found, nothing happens.
                var symbolPicker = ((DependencyObject)commandSource).FindVisualChild<SymbolPicker>();

                if (symbolPicker != null)
                {
                    ClearPictureIfMultiPicture(button);
                    // Flips the drop-down state, so a second click on the same editor closes the
                    // picker again.
                    symbolPicker.IsDropDownOpen = !symbolPicker.IsDropDownOpen;
                }
            }
        }

        private void ClearPictureIfMultiPicture(Button button)
        {
            if (button == null)
            {
                return;
            }

            // An empty interval list means there is nothing to clear, so the data binding is left
            // untouched.
            if (button.SymbolIntervals.Count <= 0)
            {
                return;
            }

            var commandFacade = button.GetService<IDataCommandFacade>();
            // The data item is reset through the command facade, using an empty name and null
            // arguments, before the intervals are removed.
            commandFacade.BindDataItem(string.Empty, button, null, null);
            button.SymbolIntervals.Clear();
        }

        protected override System.Windows.Forms.Control GetHostedControl(PropertyItemValue propertyValue)
        {
            var button = ObjectSelector.GetPrimaryObject(propertyValue.ParentProperty.UnwrappedComponent) as Button;

            if (button != null)
            {
                return new ButtonMultiPictureEditorControl(button);
            }

            // Returns null when the primary object is not a Button.
            return null;
        }
    }
}
