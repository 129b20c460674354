/*
 * Sets up the run ribbon group with its localized title, the Tabitems.png resource as its large
 * image, and a font icon.
 */
using Peldevio.ApplicationFramework.Resources.Texts;
using System;  
namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
   public class RunViewModel: RibbonGroupViewModel  
   {
      public RunViewModel() : base()
      {
         this.Title = CommandTextsIde.RunGroupTitle;
         this.LargeImage = new Uri( "pack://application:,,,/Resources/Images/Tabitems.png" );
         this.FontIcon = @"\";
      }
   }
}
