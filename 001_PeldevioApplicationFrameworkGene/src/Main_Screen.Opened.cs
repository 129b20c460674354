using System;

namespace Peldevio.ApplicationFramework.Generated
{
    public partial class Main_Screen : Background
    {
        /// <summary>
        /// Runs each time the home screen opens: screen number 1 marks the Home tab, as the Home
        /// buttons and the splash screen set it.
        /// </summary>
        private void Main_Screen_Opened(object sender, EventArgs e)
        {
            Globals.Tags.Global_CurrentScreen.Value = 1;
        }
    }
}
