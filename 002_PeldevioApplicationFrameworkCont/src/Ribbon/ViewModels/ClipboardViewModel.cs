/*
 * Sets up the clipboard ribbon group with its localized title, the Paste.png resource as its large
 * image, and a font icon.
 */
using Peldevio.ApplicationFramework.Resources.Texts;
using System;  
namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
   public class ClipboardViewModel: RibbonGroupViewModel  
   {
      public ClipboardViewModel() : base()
      {
         this.Title = CommandTextsIde.ClipboardGroupTitle;
         this.LargeImage = new Uri( "pack://application:,,,/Resources/Images/Paste.png" );
         this.FontIcon = @"";
      }
   }
}
