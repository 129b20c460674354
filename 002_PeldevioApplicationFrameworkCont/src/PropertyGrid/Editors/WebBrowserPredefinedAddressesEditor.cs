/*
 * A settings dialog editor that hosts a new Windows Forms predefined-addresses editor control each
 * time one is requested.
 */
using System.Windows.Controls.WpfPropertyGrid;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Controls.RibbonContent;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
   public class WebBrowserPredefinedAddressesEditor : SettingsDialogEditor
   {
      protected override Control GetHostedControl(PropertyItemValue propertyValue)
      {
         // Fully qualified because the hosted control has the same name as this class.
         return new Peldevio.ApplicationFramework.Controls.RibbonContent.WebBrowserPredefinedAddressesEditor();
      }
   }
}
