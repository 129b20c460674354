/*
 * Pages a job summary screen through stages twenty at a time by moving the shared base-stage tag
 * over 1, 21, 41, 61 and 81, wrapping at both ends. The opened handler seeds the tag once, and the
 * button and text handlers for each direction share the same step logic.
 */
namespace Peldevio.ApplicationFramework.Generated {
    using Peldevio.ApplicationFramework.Controls;
    using Peldevio.ApplicationFramework.Interfaces;
    using System;
    
    
    public partial class Job_Summary : Background {
        
        /// <summary>
        /// firstTime is static, so only the first opening of any Job_Summary in the process resets
        /// the tag to 1; later openings keep the last page shown.
        /// </summary>
        private void Job_Summary_Opened(object sender, System.EventArgs e) {
            if (firstTime) {
                Globals.Tags.JobSummary_BaseStage.Value = 1;
                firstTime = false;
            }
        }
        
        private void btnNext20_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            // From 61 the step gives 81; at 81 the check fails and paging wraps back to 1.
            if ((Globals.Tags.JobSummary_BaseStage.Value < 81)) {
                Globals.Tags.JobSummary_BaseStage.Value = (Globals.Tags.JobSummary_BaseStage.Value + 20);
            }
            else {
                Globals.Tags.JobSummary_BaseStage.Value = 1;
            }
        }
        
        private void btnPrev20_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            // From 21 the step gives 1; at 1 paging wraps round to the last page at 81.
            if ((Globals.Tags.JobSummary_BaseStage.Value > 1)) {
                Globals.Tags.JobSummary_BaseStage.Value = (Globals.Tags.JobSummary_BaseStage.Value - 20);
            }
            else {
                Globals.Tags.JobSummary_BaseStage.Value = 81;
            }
        }
        
        private void txtNext20_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            if ((Globals.Tags.JobSummary_BaseStage.Value < 81)) {
                Globals.Tags.JobSummary_BaseStage.Value = (Globals.Tags.JobSummary_BaseStage.Value + 20);
            }
            else {
                Globals.Tags.JobSummary_BaseStage.Value = 1;
            }
        }
        
        private void txtPrev20_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            if ((Globals.Tags.JobSummary_BaseStage.Value > 1)) {
                Globals.Tags.JobSummary_BaseStage.Value = (Globals.Tags.JobSummary_BaseStage.Value - 20);
            }
            else {
                Globals.Tags.JobSummary_BaseStage.Value = 81;
            }
        }
        
        private static bool firstTime = true;
    }
}
