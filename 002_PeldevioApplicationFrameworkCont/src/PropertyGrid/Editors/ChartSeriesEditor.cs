/*
 * Property-grid editor that relies on its settings-dialog base class and hosts a fresh
 * ChartSeriesSettingsContainer each time GetHostedControl is called.
 */
using System.Windows.Controls.WpfPropertyGrid;
using System.Windows.Forms;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    public class ChartSeriesEditor : SettingsDialogEditor
    {
        protected override Control GetHostedControl(PropertyItemValue propertyValue)
        {
            return new Chart.Views.ChartSeriesSettingsContainer();
        }
    }
}
