using System;
using Microsoft.Windows.Controls.Ribbon;

namespace Peldevio.ApplicationFramework.Controls.Ribbon
{
    /// <summary>
    /// Event args that contain the tab that was selected
    /// </summary>
    public class RibbonTabChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Selected ribbon tab.
        /// </summary>
        public RibbonTab SelectedTab { get; private set; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonTabChangedEventArgs"/> class.
        /// </summary>
        /// <param name="ribbonTab">Ribbon tab.</param>
        public RibbonTabChangedEventArgs(RibbonTab ribbonTab)
        {
            // The tab is set only here; the private setter keeps the payload fixed after the event
            // is raised.
            SelectedTab = ribbonTab;
        }
    }
}
