/*
 * Supplies the Diagnostic screen's alias instance data, its mouse-up navigation handlers and its
 * localized label texts. CreateInstanceData builds a one-entry instance set from
 * CreateInstanceData_Default, which is an instance named Default with no alias values, and
 * BindAliases binds nothing. The four mouse-up handlers open either the Diagnostics screen or the
 * More screen through Globals. ApplyLanguage first fills the numeric prefixes and label texts from
 * the multi-language resources, then hands on to the base class, so the base step runs once these
 * controls already hold their translated values.
 */
namespace Peldevio.ApplicationFramework.Generated
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Peldevio.ApplicationFramework.Common.Alias;
	using Peldevio.ApplicationFramework.Controls.Script;
	using Peldevio.ApplicationFramework.Tools;
	using Peldevio.ApplicationFramework.Interfaces;
	using Peldevio.ApplicationFramework.Common;
	using Peldevio.ApplicationFramework.Common.Graphics;
	using Peldevio.ApplicationFramework.Common.MultiLanguage;
	using Peldevio.ApplicationFramework.Common.Data;
	using Peldevio.ApplicationFramework.Controls;
	using Peldevio.ApplicationFramework.Controls.Controls;
	public partial class Diagnostic : Background
	{
		/// <summary>
		/// Wraps the single default instance in an array; the list is created with capacity 1 to
		/// match the one instance it receives.
		/// </summary>
		protected override Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstancesCF CreateInstanceData()
		{
			System.Collections.Generic.List<Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF> instanceList = new System.Collections.Generic.List<Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF>(1);
			instanceList.Add(CreateInstanceData_Default());
			return new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstancesCF() {Instances = instanceList.ToArray()};
		}
		
		/// <summary>
		/// Values is an empty array rather than null, so code that walks the values of this
		/// instance sees zero items.
		/// </summary>
		private Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF CreateInstanceData_Default()
		{
			return new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF() {Name = @"Default", Values = new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasValueCF[] {}};
		}
		
		/// <summary>
		/// Nothing is bound here; the only instance carries no alias values.
		/// </summary>
		protected override void BindAliases()
		{
		}
		
		/// <summary>
		/// The base class is disposed first, then the components container of this form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			components.Dispose();
		}
		
		/// <summary>
		/// Text41 and Picture1 both open the Diagnostics screen on mouse-up, so either can act as
		/// the button.
		/// </summary>
		void m_Text41_Action_MouseUp(object sender, EventArgs e)
		{
			Globals.Diagnostics.Show();
		}
		
		void m_Picture1_Action_MouseUp(object sender, EventArgs e)
		{
			Globals.Diagnostics.Show();
		}
		
		/// <summary>
		/// Picture5 and Text50, whose default text is Back, both open the More screen.
		/// </summary>
		void m_Picture5_Action_MouseUp(object sender, EventArgs e)
		{
			Globals.More.Show();
		}
		
		void m_Text50_Action_MouseUp(object sender, EventArgs e)
		{
			Globals.More.Show();
		}
		
		/// <summary>
		/// Each key is built from the screen name, the control name and the property, and the
		/// second argument is the English default text. For example, the key Diagnostic.Text34.Text
		/// has the default Chem 1.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		void ApplyLanguageInternal()
		{
			Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager multiLanguageManager = new Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageResourceManager(typeof(Peldevio.ApplicationFramework.Generated.Diagnostic));
			// Both default prefixes end in a space, which separates the prefix word from the text
			// that follows it.
			m_AnalogNumeric4.Prefix  = multiLanguageManager.GetText(@"Diagnostic.AnalogNumeric4.Prefix", @"Stage ");
			m_AnalogNumeric5.Prefix  = multiLanguageManager.GetText(@"Diagnostic.AnalogNumeric5.Prefix", @"of ");
			m_Text20.Text = multiLanguageManager.GetText(@"Diagnostic.Text20.Text", @"Chem 4");
			m_Text21.Text = multiLanguageManager.GetText(@"Diagnostic.Text21.Text", @"Chem 5");
			m_Text22.Text = multiLanguageManager.GetText(@"Diagnostic.Text22.Text", @"Chem 6");
			m_Text26.Text = multiLanguageManager.GetText(@"Diagnostic.Text26.Text", @"Chem 7");
			m_Text27.Text = multiLanguageManager.GetText(@"Diagnostic.Text27.Text", @"Chem 8");
			m_Text30.Text = multiLanguageManager.GetText(@"Diagnostic.Text30.Text", @"Chem 3");
			m_Text32.Text = multiLanguageManager.GetText(@"Diagnostic.Text32.Text", @"Chem 2");
			m_Text34.Text = multiLanguageManager.GetText(@"Diagnostic.Text34.Text", @"Chem 1");
			m_Text40.Text = multiLanguageManager.GetText(@"Diagnostic.Text40.Text", @"Discharge");
			m_Text41.Text = multiLanguageManager.GetText(@"Diagnostic.Text41.Text", @"HMI Diagnostics");
			m_Text42.Text = multiLanguageManager.GetText(@"Diagnostic.Text42.Text", @"AccuFrac Diagnostics");
			m_Text43.Text = multiLanguageManager.GetText(@"Diagnostic.Text43.Text", @"Status");
			m_Text44.Text = multiLanguageManager.GetText(@"Diagnostic.Text44.Text", @"‰");
			m_Text45.Text = multiLanguageManager.GetText(@"Diagnostic.Text45.Text", @"Target");
			m_Text46.Text = multiLanguageManager.GetText(@"Diagnostic.Text46.Text", @"DAC");
			m_Text47.Text = multiLanguageManager.GetText(@"Diagnostic.Text47.Text", @"Rate");
			m_Text48.Text = multiLanguageManager.GetText(@"Diagnostic.Text48.Text", @"Target");
			m_Text49.Text = multiLanguageManager.GetText(@"Diagnostic.Text49.Text", @"Total");
			m_Text50.Text = multiLanguageManager.GetText(@"Diagnostic.Text50.Text", @"Back");
			m_Text1.Text = multiLanguageManager.GetText(@"Diagnostic.Text1.Text", @"Chem 9");
			m_Text2.Text = multiLanguageManager.GetText(@"Diagnostic.Text2.Text", @"Chem 10");
			m_Text5.Text = multiLanguageManager.GetText(@"Diagnostic.Text5.Text", @"Chem 11");
			m_Text6.Text = multiLanguageManager.GetText(@"Diagnostic.Text6.Text", @"Chem 12");
			// Form-level resources are applied only after every control text above has been
			// assigned.
			this.ApplyResourcesOnForm();
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void ApplyLanguage()
		{
			ApplyLanguageInternal();
			base.ApplyLanguage();
		}
	}
}
