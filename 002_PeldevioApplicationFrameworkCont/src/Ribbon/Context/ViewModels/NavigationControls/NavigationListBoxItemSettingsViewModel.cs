using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.NavigationControls
{
   /// <summary>
   /// ViewModel for the Ribbon Item Settings contextual tab that is used by the NavigationListBox control.
   /// </summary>
   public class NavigationListBoxItemSettingsViewModel : NavigationItemSettingsViewModel
   {}
}
