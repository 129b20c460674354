/*
 * Applies the name match only to screen object and image components; every other component type is
 * rejected.
 */
namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
   public class ScreenObjectFilter : NameComponentFilter
   {
      public override bool IsMatch(IComponentInfo componentInfo)
      {
         if (componentInfo is ScreenObjectComponent || componentInfo is ImageComponent)
            return base.IsMatch(componentInfo);

         return false;
      }
   }
}
