using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.NavigationControls
{
   /// <summary>
   /// ViewModel for the Ribbon item settings contextual tab, which is associated with the screen carousel.
   /// </summary>
   public class ScreenCarouselItemSettingsViewModel : NavigationItemSettingsViewModel
   {}
}
