/*
 * Opens a modal settings form around a control that subclasses supply through GetHostedControl.
 * ShowDialog calls ShowDialogWithResult and discards the dialog result.
 */
using System.Windows;
using System.Windows.Controls.WpfPropertyGrid;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Controls.RibbonContent;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
  public class SettingsDialogEditor : DialogEditor
  {
    public override void ShowDialog(PropertyItemValue propertyValue, IInputElement commandSource)
    {
      this.ShowDialogWithResult(propertyValue, commandSource);
    }

    public virtual DialogResult ShowDialogWithResult(PropertyItemValue propertyValue, IInputElement commandSource)
    {
      using (RibbonContentSettingFormManager settingFormManager = new RibbonContentSettingFormManager())
      {
        // Both the hosted control and the form manager are disposed when the dialog returns, so
        // each call needs a fresh control. The base GetHostedControl returns null, so subclasses
        // override it to provide content.
        using (Control control = this.GetHostedControl(propertyValue))
        {
          settingFormManager.CreateSettingsForm(null, control);
          return settingFormManager.ShowDialog();
        }
      }
    }

    protected virtual Control GetHostedControl(PropertyItemValue propertyValue)
    {
      return null;
    }
  }
}
