/*
 * Ribbon group that loads its XAML layout, then has a style helper set up grouping and sorting on
 * its time zone combo box.
 */
using Microsoft.Windows.Controls.Ribbon;
using System.Windows;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
    /// <summary>
    /// Interaction logic for TimeZoneRegion.xaml
    /// </summary>
    public partial class TimeZoneRegion : RibbonGroup
    {
        public TimeZoneRegion()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which loads the XAML and assigns the combo box
            // field.
            StyleHelper.SetupGroupStyleAndSort(m_TimeZoneComboBox);
        }

        /// <summary>
        /// Each access creates a new helper instance.
        /// </summary>
        private ComboboxStyleHelper StyleHelper => new ComboboxStyleHelper();
    }
}
