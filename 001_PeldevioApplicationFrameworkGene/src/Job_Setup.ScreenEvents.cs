/*
 * Handles the events of the job setup screen, which steps a shared stage index within 1 to 100.
 * Opening the screen records screen number 2, and the next and previous buttons move the index by
 * one inside that range. The copy button advances the index while carrying the current volume,
 * fluid SG and twelve chemical loadings forward, and locks itself for 300 ms through a one-shot
 * timer. The copy, tick and close handlers share m_Timer and timerActive, so closing the screen
 * early stops the timer and unlocks the button.
 */
using System;
using System.Windows.Forms;
using Peldevio.ApplicationFramework;
using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Tools;
using Peldevio.ApplicationFramework.Generated;

namespace Peldevio.ApplicationFramework.Generated
{
    public partial class Job_Setup : Background
    {
        private void Job_Setup_Opened(object sender, EventArgs e)
        {
            Globals.Tags.Global_CurrentScreen.Value = 2;
            // An index of 0 or below is raised to 1, so stage 1 is the lowest one shown.
            if (Globals.Tags.Job_StageIndex.Value < 1)
            {
                Globals.Tags.Job_StageIndex.Value = 1;
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // At 99 the index becomes 100; at 100 the click does nothing.
            if (Globals.Tags.Job_StageIndex.Value < 100)
            {
                Globals.Tags.Job_StageIndex.Value += 1;
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // The button stays disabled until TimerTick or Job_Setup_Closed runs, which blocks
            // repeated clicks from advancing several stages at once.
            btnCopy.IsEnabled = false;
            m_Timer = new Timer();
            m_Timer.Interval = 300;
            m_Timer.Tick += new EventHandler(TimerTick);
            m_Timer.Enabled = true;
            timerActive = true;
            
            // At stage 100 nothing is copied, but the button is still locked for the timer period.
            if (Globals.Tags.Job_StageIndex.Value < 100)
            {
                // All values are read before the index changes and written back after it, so the
                // figures held for the old stage are written out once the index has moved on.
                float tempVolume = Globals.Tags.Job_Volume.Value;
                float tempFSG = Globals.Tags.Job_FluidSG.Value;
                float tempChem1L = Globals.Tags.Job_Chem1Loading.Value;
                float tempChem2L = Globals.Tags.Job_Chem2Loading.Value;
                float tempChem3L = Globals.Tags.Job_Chem3Loading.Value;
                float tempChem4L = Globals.Tags.Job_Chem4Loading.Value;
                float tempChem5L = Globals.Tags.Job_Chem5Loading.Value;
                float tempChem6L = Globals.Tags.Job_Chem6Loading.Value;
                float tempChem7L = Globals.Tags.Job_Chem7Loading.Value;
                float tempChem8L = Globals.Tags.Job_Chem8Loading.Value;
                float tempChem9L = Globals.Tags.Job_Chem9Loading.Value;
                float tempChem10L = Globals.Tags.Job_Chem10Loading.Value;
                float tempChem11L = Globals.Tags.Job_Chem11Loading.Value;
                float tempChem12L = Globals.Tags.Job_Chem12Loading.Value;
                
                Globals.Tags.Job_StageIndex.SetAnalog(Globals.Tags.Job_StageIndex.Value + 1);
                Globals.Tags.Job_Volume.SetAnalog(tempVolume);
                Globals.Tags.Job_FluidSG.SetAnalog(tempFSG);
                Globals.Tags.Job_Chem1Loading.SetAnalog(tempChem1L);
                Globals.Tags.Job_Chem2Loading.SetAnalog(tempChem2L);
                Globals.Tags.Job_Chem3Loading.SetAnalog(tempChem3L);
                Globals.Tags.Job_Chem4Loading.SetAnalog(tempChem4L);
                Globals.Tags.Job_Chem5Loading.SetAnalog(tempChem5L);
                Globals.Tags.Job_Chem6Loading.SetAnalog(tempChem6L);
                Globals.Tags.Job_Chem7Loading.SetAnalog(tempChem7L);
                Globals.Tags.Job_Chem8Loading.SetAnalog(tempChem8L);
                Globals.Tags.Job_Chem9Loading.SetAnalog(tempChem9L);
                Globals.Tags.Job_Chem10Loading.SetAnalog(tempChem10L);
                Globals.Tags.Job_Chem11Loading.SetAnalog(tempChem11L);
                Globals.Tags.Job_Chem12Loading.SetAnalog(tempChem12L);
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (Globals.Tags.Job_StageIndex.Value > 1)
            {
                Globals.Tags.Job_StageIndex.Value -= 1;
            }
        }

        private void Job_Setup_Closed(object sender, EventArgs e)
        {
            // m_Timer is only assigned in btnCopy_Click, so teardown runs only while a lock is
            // pending.
            if(timerActive == true)
            {
                m_Timer.Enabled = false;
                m_Timer.Tick -= new EventHandler(TimerTick);
                timerActive = false;
                btnCopy.IsEnabled = true;
            }
        }

        private void TimerTick(object sender, EventArgs e)
        {
            // Disabling and unhooking on the first tick makes the timer fire once; each copy click
            // builds a new Timer.
            m_Timer.Enabled = false;
            m_Timer.Tick -= new EventHandler(TimerTick);
            timerActive = false;
            btnCopy.IsEnabled = true;
        }
    }
}
