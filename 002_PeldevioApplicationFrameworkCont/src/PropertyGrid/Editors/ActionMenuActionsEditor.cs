/*
 * Supplies SettingsDialogEditor with a new ActionSettingsContainer each time it asks for a hosted
 * control, ignoring the edited property value.
 */
using Peldevio.ApplicationFramework.Controls.ActionMenu.Views;
using System.Windows;
using System.Windows.Controls.WpfPropertyGrid;
using System.Windows.Controls.WpfPropertyGrid.Controls;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    public class ActionMenuActionsEditor : SettingsDialogEditor
    {
        protected override System.Windows.Forms.Control GetHostedControl(PropertyItemValue propertyValue)
        {
            return new ActionSettingsContainer();
        }
    }
}
