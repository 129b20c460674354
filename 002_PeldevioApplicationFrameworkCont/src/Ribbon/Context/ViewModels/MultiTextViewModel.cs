/*
 * Abstract ribbon view model that opens a modal settings form for editing several labels. A
 * derived class supplies the editor control.
 */
using System;
using System.Windows.Forms;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Controls.RibbonContent;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
	public abstract class MultiTextViewModel : TextViewModel
	{
		private ICommand m_ConfigureTextsCommand;

		/// <summary>
		/// The command is created on first access and cached, so every later read returns the same
		/// instance.
		/// </summary>
		public ICommand ConfigureTextsCommand
		{
			get
			{
				bool flag = this.m_ConfigureTextsCommand == null;
				if (flag)
				{
					this.m_ConfigureTextsCommand = new LocalDelegateCommand<object>(this, new Action<object>(this.ConfigureTextsImplementation));
				}
				return this.m_ConfigureTextsCommand;
			}
		}

		/// <summary>
		/// The editor control is created fresh on each call, and the control and the form manager
		/// are both disposed once the dialog closes. The drop-down style and start position are set
		/// after CreateSettingsForm receives pex and before ShowDialog.
		/// </summary>
		private void ConfigureTextsImplementation(object pex)
		{
			using (RibbonContentSettingFormManager ribbonContentSettingFormManager = new RibbonContentSettingFormManager())
			{
				using (MultiLabelEditorControl multiLabelEditorControl = this.CreateMultiLabelEditorControl())
				{
					ribbonContentSettingFormManager.CreateSettingsForm(pex, multiLabelEditorControl);
					ribbonContentSettingFormManager.DropDownStyle = DropDownStyle.Simple;
					ribbonContentSettingFormManager.StartPosition = FormStartPosition.Manual;
					ribbonContentSettingFormManager.ShowDialog();
				}
			}
		}

		protected abstract MultiLabelEditorControl CreateMultiLabelEditorControl();
	}
}
