/*
 * Partial part of the Background form that supplies its alias data, its click and mouse-up
 * actions, and its localized captions. The alias data is a single instance named Default with no
 * values, so BindAliases has nothing to bind. The actions record an audit entry and log out
 * through the security global, step the screen manager back or forward, or show the calculator or
 * alarms globals. Language application reads each caption from a resource manager created for this
 * form type, then hands off to the base form.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Common.Runtime;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Common.Alias.Entities;

namespace Peldevio.ApplicationFramework.Generated
{
	public partial class Background : Peldevio.ApplicationFramework.Controls.Controls.Form
	{
		protected override AliasInstancesCF CreateInstanceData()
		{
			// Capacity 1 matches the single Default instance added next, and the list is then
			// stored on the result as an array.
			System.Collections.Generic.List<AliasInstanceCF> instanceList = new System.Collections.Generic.List<AliasInstanceCF>(1);
			instanceList.Add(CreateInstanceData_Default());
			return new AliasInstancesCF() { Instances = instanceList.ToArray() };
		}
		private AliasInstanceCF CreateInstanceData_Default()
		{
			// The empty Values array means the Default instance defines no alias values.
			return new AliasInstanceCF() { Name = "Default", Values = new AliasValueCF[ ]{} };
		}
		protected override void BindAliases()
		{
		}
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			// The components container is disposed after the base form's disposal, whatever the
			// disposing flag is.
			components.Dispose();
		}
		private void m_btnLogout_Action_Click(object sender, EventArgs e)
		{
			GlobalsBase.AuditTrailService.LogAction("m_btnLogout", "Click", "Logout", "Security", "");
			Globals.Security.Logout();
		}
		private void m_Button16_Action_PreviewMouseUp(object sender, EventArgs e)
		{
			// The screen manager is looked up in the service container on every event rather than
			// held in a field.
			ServiceContainerCF.GetService<IScreenManager>().ActionBackScreen();
		}
		private void m_Button18_Action_PreviewMouseUp(object sender, EventArgs e)
		{
			ServiceContainerCF.GetService<IScreenManager>().ActionForwardScreen();
		}
		private void m_picLogo_Action_MouseUp(object sender, EventArgs e)
		{
			Globals.Calculator.Show();
		}
		private void m_MultiPicture1_Action_MouseUp(object sender, EventArgs e)
		{
			Globals.Alarms.Show();
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private void ApplyLanguageInternal()
		{
			MultiLanguageResourceManager rm = new MultiLanguageResourceManager( typeof(Peldevio.ApplicationFramework.Generated.Background));
			// Keys follow Background.<control>.<property>, and the second argument carries the
			// built-in English caption.
			m_btnEnglish.Text = rm.GetText("Background.btnEnglish.Text", "English");
			m_btnRussian.Text = rm.GetText("Background.btnRussian.Text", "Russian");
			m_btnSpanish.Text = rm.GetText("Background.btnSpanish.Text", "Spanish");
			m_btnFrench.Text = rm.GetText("Background.btnFrench.Text", "French");
			m_btnTurkish.Text = rm.GetText("Background.btnTurkish.Text", "Turkish");
			m_btnChinese.Text = rm.GetText("Background.btnChinese.Text", "Chinese");
			m_btnIndo.Text = rm.GetText("Background.btnIndo.Text", "Indonese");
			m_btnHindi.Text = rm.GetText("Background.btnHindi.Text", "Hindi");
			m_btnPolish.Text = rm.GetText("Background.btnPolish.Text", "Polish");
			// Newlines split captions onto two lines; Abort uses \r\n where the others use \n.
			m_btnStart.Text = rm.GetText("Background.btnStart.Text", "START\nJOB");
			m_btnNext.Text = rm.GetText("Background.btnNext.Text", "NEXT\nSTAGE");
			m_btnHold.Text = rm.GetText("Background.btnHold.Text", "HOLD \nSTAGE");
			m_btnAbort.Text = rm.GetText("Background.btnAbort.Text", "ABORT\r\nJOB");
			m_btnLogout.Text = rm.GetText("Background.btnLogout.Text", "LogOut");
			m_btnResume.Text = rm.GetText("Background.btnResume.Text", "RESUME\nSTAGE");
			// This sets a prefix rather than Text, so the numeric display shows the text before
			// its value, as in STAGE 3.
			m_AnalogNumeric30.Prefix = rm.GetText("Background.AnalogNumeric30.Prefix", "STAGE ");
			m_Text2.Text = rm.GetText("Background.Text2.Text", "%");
			m_Text38.Text = rm.GetText("Background.Text38.Text", "Status");
			m_txtCalc.Text = rm.GetText("Background.txtCalc.Text", "0");
			m_Button2.Text = rm.GetText("Background.Button2.Text", "Russian");
			m_RebootButton.Text = rm.GetText("Background.RebootButton.Text", "Reboot");
			m_Button1.Text = rm.GetText("Background.Button1.Text", "English");
			this.ApplyResourcesOnForm();
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void ApplyLanguage()
		{
			// This form's own captions are set before the base form's language handling runs.
			ApplyLanguageInternal();
			base.ApplyLanguage();
		}
	}
}
