/*
 * Sets up the generated Job_Summary screen's alias data, disposal, click navigation and localized
 * captions. CreateInstanceData returns a single "Default" alias instance that holds no values, and
 * BindAliases binds nothing. Mouse-up handlers on four controls open either the Job_Totals or the
 * Job_Setup screen through Globals. ApplyLanguage fills the control texts from a resource manager
 * before the base class applies its own language handling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Peldevio.ApplicationFramework.Common.Alias.Entities;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Controls.Script;

namespace Peldevio.ApplicationFramework.Generated
{
    /// <summary>
    /// This partial class define the generated code of screen. 
    /// </summary>
    public partial class Job_Summary : Background
    {
        #region Alias data
        /// <inheritdoc />
        protected override AliasInstancesCF CreateInstanceData()
        {
            // The list capacity of 1 matches the single Default instance added below, and the list
            // is turned into an array for Instances.
            List<AliasInstanceCF> instances = new List<AliasInstanceCF>(1);
            instances.Add(CreateInstanceData_Default());
            return new AliasInstancesCF
            {
                Instances = instances.ToArray()
            };
        }
        private AliasInstanceCF CreateInstanceData_Default()
        {
            // The empty Values array means the Default instance defines no alias values.
            return new AliasInstanceCF
            {
                Name = "Default",
                Values = new AliasValueCF[0]
            };
        }
        #endregion

        /// <inheritdoc />
        protected override void BindAliases()
        {
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // The base class is disposed before the components container.
            base.Dispose(disposing);
            components.Dispose();
        }

        /// <summary>
        /// Text24 and Picture1 both open Job_Totals, and Picture3 and Text4 both open Job_Setup, so
        /// each pair behaves as one button.
        /// </summary>
        private void m_Text24_Action_MouseUp(object sender, EventArgs e)
        {
            Globals.Job_Totals.Show();
        }

        private void m_Picture1_Action_MouseUp(object sender, EventArgs e)
        {
            Globals.Job_Totals.Show();
        }

        private void m_Picture3_Action_MouseUp(object sender, EventArgs e)
        {
            Globals.Job_Setup.Show();
        }

        private void m_Text4_Action_MouseUp(object sender, EventArgs e)
        {
            Globals.Job_Setup.Show();
        }

        #region Multi language
        [EditorBrowsable(EditorBrowsableState.Never)]
        private void ApplyLanguageInternal()
        {
            // Each key follows "Job_Summary.<control>.Text" and is paired with a literal text;
            // Text24's text holds a line break.
            var resourceManager = new Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager(typeof(Peldevio.ApplicationFramework.Generated.Job_Summary));
            m_Text24.Text = resourceManager.GetText("Job_Summary.Text24.Text", "View Job\nTotals");
            m_Text4.Text = resourceManager.GetText("Job_Summary.Text4.Text", "Back");
            m_txtNext20.Text = resourceManager.GetText("Job_Summary.txtNext20.Text", "Next 20");
            m_txtPrev20.Text = resourceManager.GetText("Job_Summary.txtPrev20.Text", "Previous 20");
            m_Text1.Text = resourceManager.GetText("Job_Summary.Text1.Text", "Stage");
            m_Text10.Text = resourceManager.GetText("Job_Summary.Text10.Text", "Volume");
            m_Text3.Text = resourceManager.GetText("Job_Summary.Text3.Text", "Job Volumes");
            m_Text2.Text = resourceManager.GetText("Job_Summary.Text2.Text", "Stage");
            m_Text5.Text = resourceManager.GetText("Job_Summary.Text5.Text", "Volume");
            // Once the individual texts are set, resources are applied across the whole form.
            global::Peldevio.ApplicationFramework.Common.MultiLanguage.MultiLanguageCFExtension.ApplyResourcesOnForm(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            // The screen's own texts are set before base.ApplyLanguage runs.
            this.ApplyLanguageInternal();
            base.ApplyLanguage();
        }
        #endregion
    }
}
