/*
 * Matches components whose display name contains Parameter, ignoring case under the current
 * culture; a null or empty Parameter matches every component.
 */
using System;
namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
   public class NameComponentFilter : IComponentInfoFilter
   {
      public string Parameter { get; set; }

      public virtual bool IsMatch(IComponentInfo componentInfo)
      {
         if (!string.IsNullOrEmpty(Parameter))
            return componentInfo.DisplayName.IndexOf(Parameter, StringComparison.CurrentCultureIgnoreCase) >= 0;

         return true;
      }
   }
}
