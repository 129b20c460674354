/*
 * Ribbon group built from its XAML, which then passes the time zone combo box to a
 * ComboboxStyleHelper to set up grouping and sorting.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
   /// <summary>
   /// Interaction logic for ProjectTimeZoneRegion.xaml
   /// </summary>
   public partial class ProjectTimeZoneRegion : RibbonGroup
   {
      /// <summary>
      /// constructor
      /// </summary>
      public ProjectTimeZoneRegion()
      {
         InitializeComponent();
         ComboboxStyleHelper comboboxStyleHelper = new ComboboxStyleHelper();
         // Must come after InitializeComponent, because that call creates m_TimeZoneComboBox from
         // the XAML.
         comboboxStyleHelper.SetupGroupStyleAndSort(m_TimeZoneComboBox);
      }
   }
}
