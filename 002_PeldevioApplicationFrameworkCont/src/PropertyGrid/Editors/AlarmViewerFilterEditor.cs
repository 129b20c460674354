/*
 * Edits an alarm-viewer filter property through a dialog. The hosted filter control is kept in a
 * field, so its filter can be read back after the base dialog call returns and the control
 * disposed afterwards.
 */
using System.Windows;
using System.Windows.Controls.WpfPropertyGrid;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Controls.Alarm;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    public class AlarmViewerFilterEditor : SettingsDialogEditor
    {
        private AlarmEventFilterViewerControl m_FilterControl;

        protected override System.Windows.Forms.Control GetHostedControl(PropertyItemValue propertyValue)
        {
            // The as cast gives null when the owning component is not an IAlarmViewerGUI, and the
            // control then gets a null viewer.
            IAlarmViewerGUI alarmViewer = propertyValue.ParentProperty.UnwrappedComponent as IAlarmViewerGUI;

            m_FilterControl = new AlarmEventFilterViewerControl(CommandTextsIde.FilterSettings);
            m_FilterControl.AlarmViewer = alarmViewer;
            return m_FilterControl;
        }

        public override DialogResult ShowDialogWithResult(PropertyItemValue propertyValue, IInputElement commandSource)
        {
            // Expects m_FilterControl to have been set by the time this call returns, since it is
            // used below without a null check.
            DialogResult dialogResult = base.ShowDialogWithResult(propertyValue, commandSource);
            if (dialogResult == DialogResult.OK)
            {
                // Only an OK result writes the edited filter back to the property.
                propertyValue.Value = m_FilterControl.AlarmEventFilter;
            }

            // The control is disposed and the field cleared whatever the result, so the field
            // holds a control only while a dialog is in progress.
            m_FilterControl.Dispose();
            m_FilterControl = null;
            return dialogResult;
        }
    }
}
