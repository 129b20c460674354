/*
 * Provides the Job_Setup screen's alias data, disposal, mouse-up actions and localized captions.
 * CreateInstanceData builds one alias instance named "Default" that holds no values, and
 * BindAliases binds nothing. ApplyLanguage first sets each text control's caption from the
 * multi-language resources and applies the form-level resources, then runs the base class's
 * language handling. Two mouse-up handlers, one on a text control and one on a picture, both show
 * the Job_Summary screen held in Globals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Tools;

using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Controls.Script;
using Peldevio.ApplicationFramework.Generated;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;

namespace Peldevio.ApplicationFramework.Generated
{
	public partial class Job_Setup : Background
	{
		#region Instance and value alias

		protected override Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstancesCF CreateInstanceData()
		{
			// The capacity of 1 matches the single instance added below.
			List<Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF> instanceList =
				new List<Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF>(1);

			
			// Create instances

			instanceList.Add(CreateInstanceData_Default());
			

			// The list is copied into the Instances array, so the order instances are added here
			// is the order they appear in the result.
			return new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstancesCF()
			{
				
				Instances = instanceList.ToArray()
			};
		}

		/// <summary>
		/// Values is an empty array rather than null, so code reading this instance can iterate it
		/// without a null check.
		/// </summary>
		private Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF CreateInstanceData_Default()
		{

			//Create alias values

			return new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF()
			{
				Name = "Default",
				Values = new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasValueCF[0]
			};
		}

		protected override void BindAliases()
		{
		
		}

		#endregion

		/// <summary>
		/// The base class disposes first, then components is disposed on every call, whatever the
		/// value of disposing.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
			components.Dispose();
		}
		
		/// <summary>
		/// This does the same thing as the picture handler below, so a mouse-up on either the
		/// caption or the picture opens the job summary.
		/// </summary>
		private void m_Text24_Action_MouseUp( object sender, System.EventArgs e )
		{
			Globals.Job_Summary.Show();
		}
		
		private void m_Picture2_Action_MouseUp( object sender, System.EventArgs e )
		{
			Globals.Job_Summary.Show();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private void ApplyLanguageInternal()
		{
		
			// Each GetText call passes a key built from form name, control name and property, plus
			// the design-time text for that control.
			MultiLanguageResourceManager resources = new MultiLanguageResourceManager(typeof(Job_Setup));

			// Text7
			m_Text7.Text = resources.GetText("Job_Setup.Text7.Text",@"Enter Job Profile for Stage"); 
			
			// Text11
			m_Text11.Text = resources.GetText("Job_Setup.Text11.Text",@"Chemical Additives"); 
			
			// Text12
			m_Text12.Text = resources.GetText("Job_Setup.Text12.Text",@"Chemical 7"); 
			
			// Text13
			m_Text13.Text = resources.GetText("Job_Setup.Text13.Text",@"Chemical 8"); 
			
			// Text14
			m_Text14.Text = resources.GetText("Job_Setup.Text14.Text",@"Chemical 9"); 
			
			// Text15
			m_Text15.Text = resources.GetText("Job_Setup.Text15.Text",@"Chemical 10"); 
			
			// Text1
			m_Text1.Text = resources.GetText("Job_Setup.Text1.Text",@"Volume"); 
			
			// Text16
			m_Text16.Text = resources.GetText("Job_Setup.Text16.Text",@"Chemical 11"); 
			
			// Text17
			m_Text17.Text = resources.GetText("Job_Setup.Text17.Text",@"Chemical 12"); 
			
			// Text20
			m_Text20.Text = resources.GetText("Job_Setup.Text20.Text","Next\r\nStage"); 
			
			// Text21
			m_Text21.Text = resources.GetText("Job_Setup.Text21.Text","Copy to\r\nNext Stage"); 
			
			// Text22
			m_Text22.Text = resources.GetText("Job_Setup.Text22.Text","Previous\r\nStage"); 
			
			// Text23
			m_Text23.Text = resources.GetText("Job_Setup.Text23.Text",@"‰"); 
			
			// Text24
			m_Text24.Text = resources.GetText("Job_Setup.Text24.Text","Job\nSummary"); 
			
			// Text2
			m_Text2.Text = resources.GetText("Job_Setup.Text2.Text",@"Chemical 1"); 
			
			// Text3
			m_Text3.Text = resources.GetText("Job_Setup.Text3.Text",@"Chemical 2"); 
			
			// Text4
			m_Text4.Text = resources.GetText("Job_Setup.Text4.Text",@"Chemical 3"); 
			
			// Text5
			m_Text5.Text = resources.GetText("Job_Setup.Text5.Text",@"Chemical 4"); 
			
			// Text6
			m_Text6.Text = resources.GetText("Job_Setup.Text6.Text",@"Chemical 5"); 
			
			// Text8
			m_Text8.Text = resources.GetText("Job_Setup.Text8.Text",@"Chemical 6"); 
			
			// Text9
			m_Text9.Text = resources.GetText("Job_Setup.Text9.Text",@"‰"); 
			
			// Runs after all per-control captions are set.
			this.ApplyResourcesOnForm();
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void ApplyLanguage()
		{
			// This form's own captions are applied before the base class's language handling runs.
			ApplyLanguageInternal();

			base.ApplyLanguage();
		}
	}
}
