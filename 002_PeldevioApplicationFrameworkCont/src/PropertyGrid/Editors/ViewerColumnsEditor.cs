/*
 * Shows a settings form hosting a ViewerColumnsSetup. If the setup's apply flag is set after the
 * form closes, the chosen visible columns are written back through IGlobalCommandService under the
 * VisibleColumns property name. The form's dialog result is returned unchanged.
 */
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Interfaces;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.WpfPropertyGrid;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    public class ViewerColumnsEditor : SettingsDialogEditor
    {
        /// <summary>
        /// Resolved from the service container on each access rather than stored.
        /// </summary>
        private IGlobalCommandService GlobalCommandService { get { return ServiceContainerCF.GetService<IGlobalCommandService>(); } }
        private const string VisibleColumns = "VisibleColumns";
        protected override System.Windows.Forms.Control GetHostedControl(PropertyItemValue propertyValue)
        {
            return new ViewerColumnsSetup();
        }

        public override System.Windows.Forms.DialogResult ShowDialogWithResult(PropertyItemValue propertyValue, IInputElement commandSource)
        {
            var returnValue = System.Windows.Forms.DialogResult.Cancel;

            using (var bindingDialog = new RibbonContentSettingFormManager())
            {
                using (var hostedControl = GetHostedControl(propertyValue))
                {
                    bindingDialog.CreateSettingsForm(null, hostedControl);
                    returnValue = bindingDialog.ShowDialog();
                    // The type check succeeds whenever GetHostedControl is not overridden, since
                    // it returns a new ViewerColumnsSetup.
                    if (hostedControl is ViewerColumnsSetup viewerconfigureColumnsDialog)
                    {
                        if (viewerconfigureColumnsDialog.IsAppliedPressed)
                        {
                            // Runs while the hosted control is still undisposed, since
                            // VisibleColumns is read from it inside the using block.
                            GlobalCommandService.SetProperty(VisibleColumns, viewerconfigureColumnsDialog.VisibleColumns, Peldevio.ApplicationFramework.Resources.Texts.CommandTextsIde.ConfigureColumns);
                        }
                    }
                }
            }
            return returnValue;
        }
    }
}
