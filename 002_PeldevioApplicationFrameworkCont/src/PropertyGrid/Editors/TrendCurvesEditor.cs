/*
 * A settings dialog editor for trend curves: when asked for its hosted Windows Forms control, it
 * returns a new TrendCurveSettingsContainer.
 */
using System.Windows.Controls.WpfPropertyGrid;
using System.Windows.Controls.WpfPropertyGrid.Controls;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Controls;
using Peldevio.ApplicationFramework.Controls.RibbonContent;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    /// <summary>
    /// TrendCurveEditor for trend curve items.
    /// </summary>
    public class TrendCurvesEditor : SettingsDialogEditor
    {
        /// <summary>
        /// This returns a fresh container on every call and ignores propertyValue, so nothing
        /// carries over from one dialog to the next.
        /// </summary>
        protected override System.Windows.Forms.Control GetHostedControl(PropertyItemValue propertyValue)
        {
            return new TrendCurveSettingsContainer();
        }
    }
}
