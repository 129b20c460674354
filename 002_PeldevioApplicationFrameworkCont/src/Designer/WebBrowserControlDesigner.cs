/*
 * Designer for web browser controls that adjusts the control when the target terminal changes,
 * based on that terminal's external memory card support.
 */
using System;
using System.Windows;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Controls.WebBrowser;
using Peldevio.ApplicationFramework.Interfaces;


namespace Peldevio.ApplicationFramework.Controls.Designer
{
/// <summary>
    /// Designer that initializes WebBrowserControl specific items
    /// </summary>
    public class WebBrowserControlDesigner : ControlDesignerBase
    {
        #region Constructor

        public WebBrowserControlDesigner(IServiceProvider serviceProvider) : base(serviceProvider)
        {
        }
        #endregion Constructor

        #region Override methods

        /// <summary>
        /// When the new terminal reports 0 for external memory card support, the control stops
        /// using the external card as its source. Any other value leaves that setting as it was.
        /// </summary>
        protected override void TargetChanged(FrameworkElement frameworkElement, ITerminal oldTerminal, ITerminal newTerminal)
        {
            if (newTerminal.ExternalMemCardSupport == 0)
            {
                (frameworkElement as WebBrowserControl).UseExternalCFcardAsSource = false;
            }
        }
        #endregion Override methods
    }
}
