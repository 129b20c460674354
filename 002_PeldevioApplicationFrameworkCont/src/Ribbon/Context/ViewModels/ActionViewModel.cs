/*
 * Ribbon group view model for an "action" event whose dialog-launcher button opens the actions
 * properties page. The constructor decides once whether that launcher exists, by asking the global
 * selection service whether the current primary selection implements ISupportOnActionViewModel and
 * reports support. After construction, selection changes do not add or remove the command. Each
 * content refresh sets IsUpdateRequested to true before the base refresh runs, so bound views get
 * a change notification every time.
 */
using System;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
	public class ActionViewModel : ContextualRibbonGroupViewModel
	{
		private bool m_IsUpdateRequested;

		private string m_EventName;

		/// <summary>
		/// The chained constructor runs first and sets TabName to "IdeActionTab", so the assignment
		/// here replaces it with "GenericActionTab" for instances built this way.
		/// </summary>
		public ActionViewModel() : this("Action", "Action")
		{
			base.TabName = "GenericActionTab";
		}

		public ActionViewModel(string eventName, string eventDisplayName)
		{
			this.EventName = eventName;
			base.Title = eventDisplayName;
			this.LargeImage = new Uri("pack://application:,,,/ControlsIde;component/Images/AppIcons/24GenericObjectsIcon.png");
			this.FontIcon = "1";
			this.TabName = "IdeActionTab";
			this.TabTitle = CommandTextsIde.ActionsTitle;
			this.KeyTip = "A";
			this.InstantiateDialogLauncherCommand();
		}

		/// <summary>
		/// When the selection does not support a launcher, DialogLauncherCommand is left as the
		/// base class has it.
		/// </summary>
		private void InstantiateDialogLauncherCommand()
		{
			bool supportsDialogLauncher = this.SupportsDialogLauncher;
			if (supportsDialogLauncher)
			{
				this.DialogLauncherCommand = new LocalDelegateCommand(this, new System.Action(this.ShowPropertiesPage));
			}
		}

		private bool SupportsDialogLauncher
		{
			get
			{
				// If the primary selection does not implement ISupportOnActionViewModel, the cast
				// yields null and the property returns false.
				ISupportOnActionViewModel supportOnActionViewModel = ServiceContainerCF.GetService<IGlobalSelectionService>().PrimarySelection as ISupportOnActionViewModel;
				bool flag = supportOnActionViewModel == null;
				bool result;
				if (flag)
				{
					result = false;
				}
				else
				{
					result = supportOnActionViewModel.SupportsDialogLauncher;
				}
				return result;
			}
		}

		public string EventName
		{
			get
			{
				return this.m_EventName;
			}
			private set
			{
				this.m_EventName = value;
			}
		}

		public bool IsUpdateRequested
		{
			get
			{
				return this.m_IsUpdateRequested;
			}
			// The setter has no equality check, so every assignment raises PropertyChanged, even
			// when the value is already true.
			set
			{
				this.m_IsUpdateRequested = value;
				base.FirePropertyChanged<bool>(() => this.IsUpdateRequested);
			}
		}

		protected override void UpdateContent()
		{
			this.IsUpdateRequested = true;
			base.UpdateContent();
		}

		private void ShowPropertiesPage()
		{
			base.ShowPropertyPage(Texts.PropertiesPageActions);
		}
	}
}
