/*
 * Exposes the ribbon group for trend curves and one command that opens a curve settings dialog.
 * The command is built on the first read of EditCurvesCommand, and its parameter is passed by
 * EditCurves to ShowTrendCurvesSettings as the caller.
 */
using System;
using System.Windows.Forms;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Trend
{
    /// <summary>
    /// ViewModel for trend curves
    /// </summary>
    public class CurvesViewModel : ContextualRibbonGroupViewModel
    {
        #region Edit Command
        private ICommand mEditCurvesCommand;
        #endregion

        /// <summary>
        /// Constructor. Initializes Commands and resources according current configuration.
        /// </summary>
        public CurvesViewModel()
        {
            Title = CommandTextsIde.TrendCurvesGroupTitle;

            FontIcon = "\uE16C";
            LargeImage = new Uri(@"pack://application:,,,/Peldevio.ApplicationFramework.Controls;component/Ribbon/Themes/Default/Images/add_curves_48x48.png");
        }

        /// <summary>
        /// Edit curves command
        /// </summary>
        public ICommand EditCurvesCommand
        {
            get
            {
                // The command is created once and kept in the field, so every binding shares the
                // same instance. Its command parameter reaches EditCurves as an object.
                return mEditCurvesCommand ?? (mEditCurvesCommand = new LocalDelegateCommand<object>(this, EditCurves)
                {
                    FontIcon = "\uE1E3"
                });
            }
        }

        /// <summary>
        /// Opens the trend curve settings
        /// </summary>
        private void ShowTrendCurvesSettings(object caller)
        {
            // The settings container is disposed when ShowDialog returns, so a new one is built
            // each time the dialog opens. The caller is handed to the form manager with right-side
            // drop-down style and a manual start position.
            using (var trendCurveSettings = new TrendCurveSettingsContainer())
                RibbonContentSettingFormManager.ShowDialog(caller, trendCurveSettings, DropDownStyle.Right, FormStartPosition.Manual);
        }

        private void EditCurves(object param)
        {
            ShowTrendCurvesSettings(param);
        }
    }
}
