/*
 * Fills the settings dialog with a multi-picture editor for the Symbol that is the primary object
 * of the edited property's parent component.
 */
using System.Windows.Controls.WpfPropertyGrid;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Controls.Symbol;
using Peldevio.ApplicationFramework.Controls.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
  public class SymbolsEditor : SettingsDialogEditor
  {
    protected override Control GetHostedControl(PropertyItemValue propertyValue)
    {
      // If the primary object isn't a Symbol, the as-cast yields null and the dialog is given no
      // hosted control.
      Symbol.Symbol primaryObject = ObjectSelector.GetPrimaryObject(propertyValue.ParentProperty.UnwrappedComponent) as Symbol.Symbol;
      if (primaryObject != null)
        return (Control) new MultiPictureEditorControl((IMultiSymbol) primaryObject);
      return (Control) null;
    }
  }
}
