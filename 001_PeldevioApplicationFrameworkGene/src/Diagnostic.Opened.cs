/*
 * Sets the shared Global_CurrentScreen tag to a fixed value whenever the Diagnostic screen's open
 * handler runs.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using Peldevio.ApplicationFramework;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools;

namespace Peldevio.ApplicationFramework.Generated
{
    public partial class Diagnostic : Background
    {
        /// <summary>
        /// Has the standard event-handler signature; neither sender nor e is read.
        /// </summary>
        private void Diagnostic_Opened(object sender, System.EventArgs e)
        {
            // Overwrites whatever value the tag held before with the literal 6.
            Globals.Tags.Global_CurrentScreen.Value = 6;
        }
    }
}
