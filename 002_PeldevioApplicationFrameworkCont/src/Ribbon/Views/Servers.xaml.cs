/*
 * Code-behind for the Servers ribbon group; the constructor only loads the markup.
 */
using Microsoft.Windows.Controls.Ribbon;
using Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
   /// <summary>
   /// Interaction logic for Servers.xaml
   /// </summary>
   public partial class Servers : RibbonGroup
   {
      public Servers()
      {
         InitializeComponent();
      }
   }
}
