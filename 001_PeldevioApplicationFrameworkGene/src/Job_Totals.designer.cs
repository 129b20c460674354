namespace Peldevio.ApplicationFramework.Generated
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
                               
    using Peldevio.ApplicationFramework.Common.Alias.Entities;
    using Peldevio.ApplicationFramework.Common.Dynamics;
    using Peldevio.ApplicationFramework.Common.MultiLanguage;
    using Peldevio.ApplicationFramework.Common.Runtime;
    using Peldevio.ApplicationFramework.Controls;
    using Peldevio.ApplicationFramework.Controls.Controls;
    using Peldevio.ApplicationFramework.Controls.Symbol;
    using Peldevio.ApplicationFramework.Controls.Script;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Tools;
    using Peldevio.ApplicationFramework.Tools.MultiLanguage;
    
    /// <summary>
    /// The Job_Totals screen of the solution
    /// </summary>
    public partial class Job_Totals : Background
    {
        /// <summary>
        /// Creates the aliases of the object.
        /// </summary>
        /// <returns>An <see cref="AliasInstancesCF"/> containing the initial values for the object's aliases.</returns>
        protected override AliasInstancesCF CreateInstanceData()
        {
           var instances = new List<Common.Alias.Entities.AliasInstanceCF>(1);
            instances.Add(CreateInstanceData_Default());
            return new AliasInstancesCF
            {
                Instances = instances.ToArray()
            };           
        }

        private Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF CreateInstanceData_Default()
        {
            return new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF
            {
                Name = "Default",
                Values = new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasValueCF[]
                {
                }
            };
        }

        /// <summary>
        /// Binds all the aliases to the values on the screen.  Optionally creates a new alias if not already existing.
        /// </summary>
        protected override void BindAliases()
        {
        }

        /// <summary>
        /// Dispose the object.
        /// </summary>
        /// <param name="disposing">True to dispose managed and unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            components.Dispose();
        }
               
        private void m_Picture3_Action_MouseUp(object sender, EventArgs e)
        {
Globals.Job_Summary.Show();
        }
        
        private void m_Text4_Action_MouseUp(object sender, EventArgs e)
        {
Globals.Job_Summary.Show();
        }
        
        private void m_MultiPicture7_Action_MouseDown(object sender, EventArgs e)
        {
GlobalsBase.AuditTrailService.LogAction( "m_MultiPicture7", "MouseDown", "Toggle Tag", "", "");Globals.Tags.JobTotals_ResetOnStart.ToggleTag();
        }

        /// <summary>
        /// Update this forms controls resources for current language.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal() 
        {
            MultiLanguageResourceManager resourceManager = new MultiLanguageResourceManager(typeof(Job_Totals));
            
                m_Text3.Text = resourceManager.GetText("Job_Totals.Text3.Text", "Job Totals");
    	m_Text26.Text = resourceManager.GetText("Job_Totals.Text26.Text", "PLAN");
    	m_Text27.Text = resourceManager.GetText("Job_Totals.Text27.Text", "ACTUAL");
    	m_Text28.Text = resourceManager.GetText("Job_Totals.Text28.Text", "UNITS");
    	m_Text7.Text = resourceManager.GetText("Job_Totals.Text7.Text", "Discharge");
    	m_Text20.Text = resourceManager.GetText("Job_Totals.Text20.Text", "Chemical 4");
    	m_Text21.Text = resourceManager.GetText("Job_Totals.Text21.Text", "Chemical 6");
    	m_Text23.Text = resourceManager.GetText("Job_Totals.Text23.Text", "Chemical 8");
    	m_Text24.Text = resourceManager.GetText("Job_Totals.Text24.Text", "Chemical 9");
    	m_Text19.Text = resourceManager.GetText("Job_Totals.Text19.Text", "Chemical 3");
    	m_Text10.Text = resourceManager.GetText("Job_Totals.Text10.Text", "Chemical 5");
    	m_Text22.Text = resourceManager.GetText("Job_Totals.Text22.Text", "Chemical 7");
    	m_Text1.Text = resourceManager.GetText("Job_Totals.Text1.Text", "Chemical 10");
    	m_Text4.Text = resourceManager.GetText("Job_Totals.Text4.Text", "Back");
    	m_btnReset.Text = resourceManager.GetText("Job_Totals.btnReset.Text", "RESET");
    	m_Text5.Text = resourceManager.GetText("Job_Totals.Text5.Text", "Reset on Start Job");
    	m_Text9.Text = resourceManager.GetText("Job_Totals.Text9.Text", "Off");
    	m_Text11.Text = resourceManager.GetText("Job_Totals.Text11.Text", "On");
    	m_Text8.Text = resourceManager.GetText("Job_Totals.Text8.Text", "Chemical 11");
    	m_Text12.Text = resourceManager.GetText("Job_Totals.Text12.Text", "Chemical 12");
    	m_Text15.Text = resourceManager.GetText("Job_Totals.Text15.Text", "Chemical 2");
    	m_Text16.Text = resourceManager.GetText("Job_Totals.Text16.Text", "Chemical 1");
    	    
            MultiLanguageCFExtension.ApplyResourcesOnForm(this);
        }
                
        /// <summary>
        /// Update controls resources when language changed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            ApplyLanguageInternal();
            base.ApplyLanguage();
        }        
    
    }
}
