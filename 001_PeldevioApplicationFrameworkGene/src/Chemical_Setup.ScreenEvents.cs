using System;
using Peldevio.ApplicationFramework.Tools.OpcClient;

namespace Peldevio.ApplicationFramework.Generated
{
    public partial class Chemical_Setup : Background
    {
        /// <summary>
        /// Runs each time the screen opens; the chemical set-up belongs to the tools (More) tab,
        /// screen number 6.
        /// </summary>
        private void Chemical_Setup_Opened(object sender, EventArgs e)
        {
            Globals.Tags.Global_CurrentScreen.Value = 6;
        }

        // Each button steps its chemical's status as Chemical_Setup2 does for chemicals 7-12:
        // below 1 (Manual) it rises by one to Auto, otherwise it drops back to 0.
        private static void StepStatus(GlobalDataItem status)
        {
            if (status.Value < 1)
                status.Value = status.Value + 1;
            else
                status.Value = 0;
        }

        private void btnChem1_Click(object sender, EventArgs e)
        {
            StepStatus(Globals.Tags.RT_Chem1Status);
        }

        private void btnChem2_Click(object sender, EventArgs e)
        {
            StepStatus(Globals.Tags.RT_Chem2Status);
        }

        private void btnChem3_Click(object sender, EventArgs e)
        {
            StepStatus(Globals.Tags.RT_Chem3Status);
        }

        private void btnChem4_Click(object sender, EventArgs e)
        {
            StepStatus(Globals.Tags.RT_Chem4Status);
        }

        private void btnChem5_Click(object sender, EventArgs e)
        {
            StepStatus(Globals.Tags.RT_Chem5Status);
        }

        private void btnChem6_Click(object sender, EventArgs e)
        {
            StepStatus(Globals.Tags.RT_Chem6Status);
        }
    }
}
