/*
 * Provides the ribbon group for trend dynamics. Its single command opens the dynamic
 * property-change condition page through the inherited ShowPropertyPage, and the command is
 * created on first access and reused after that.
 */
using System;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Controls.Trend.PropertyPage;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Trend
{
    /// <summary>
    /// ViewModel for trend dynamics
    /// </summary>
    public class DynamicsViewModel : ContextualRibbonGroupViewModel
    {
        #region Trend Dynamics Command
        private LocalDelegateCommand mTrendDynamicsCommand;
        #endregion

        /// <summary>
        /// Constructor. Initializes Commands and resources according current configuration.
        /// </summary>
        public DynamicsViewModel()
        {
            Title = CommandTextsIde.TrendDynamicsGroupTitle;

            LargeImage = new Uri(@"pack://application:,,,/Peldevio.ApplicationFramework.Controls;component/Ribbon/Themes/Default/Images/Trend-Ribbons-Graphics-2.5x_03.png");
            FontIcon = "\uF1A0";
        }

        /// <summary>
        /// TrendDynamicsCommand
        /// </summary>
        public ICommand TrendDynamicsCommand
        {
            get
            {
                // The parameterless LocalDelegateCommand form is used, so ShowDynamicPropertyPage
                // receives no command parameter. The instance is cached after the first read.
                return mTrendDynamicsCommand ?? (mTrendDynamicsCommand = new LocalDelegateCommand(this, ShowDynamicPropertyPage)
                {
                    FontIcon = "\uF17F"
                });
            }
        }

        /// <summary>
        /// Opens the dynamics property page
        /// </summary>
        private void ShowDynamicPropertyPage()
        {
            // The page is chosen by the PageID constant of DynamicPropertyChangeConditionView, not
            // by anything in the current selection.
            ShowPropertyPage(DynamicPropertyChangeConditionView.PageID);
        }
    }
}
