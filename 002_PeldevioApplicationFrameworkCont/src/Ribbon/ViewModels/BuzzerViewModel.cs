using System;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Controls.Ribbon.Commands;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
	/// <summary>
	/// ViewModel for the Buzzer on the ribbon.
	/// </summary>
	public partial class BuzzerViewModel : SystemBaseViewModel
	{
		#region Fields
		private bool touchBeep;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="BuzzerViewModel"/> class.
		/// </summary>
		public BuzzerViewModel()
		{
			LargeImage = new Uri("pack://application:,,,/Controls;component/Resources/SystemLarge.png");
			
			Title = CommandTextsIde.BuzzerGroupTitle;

            FontIcon = Peldevio.ApplicationFramework.Resources.Fonts.FontIconCharacters.HEART_PULSE24_REGULAR;
			
			// if a project is already open when this is created, we still need to initialize our command states
			if (IsProjectOpen)
			{
				InitializeCommandStates();
			}
        }
		#endregion

		#region IProjectOpenHandler Overrides
		/// <summary> 
		/// Overridden in order to initialize the command states when a project is opened.
		/// </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The project opened event arguments.</param>
		protected override void OnProjectOpened(Object sender, ProjectOpenedEventArgs e)
		{
			InitializeCommandStates();
		}
        #endregion

        #region InitializeCommandStates
        private void InitializeCommandStates()
		{
            PopulateValues();
        }
		#endregion

		#region Private methods

		/// <summary>
		/// Shows the loaded project's touch beep; the field is set directly, so nothing is written
		/// back to the project.
		/// </summary>
		private void PopulateValues()
		{
			if (!IsProjectLoaded)
			{
				return;
			}

			touchBeep = ProjectManager.Project.TouchBeep;
			FirePropertyChanged(() => TouchBeep);
		}

		private void SendTouchBeepChanged(bool state)
		{
			// With no project loaded the value changes only in this view model and is not written
			// to the project.
			if (!IsProjectLoaded)
			{
				return;
			}

			ProjectManager.Project.TouchBeep = state;

		}
        #endregion

        #region Properties
        public Boolean TouchBeep
		{
			get { return touchBeep; }
			set
			{
				// Same value returns early, so no project write, project-changed event or
				// notification happens.
				if (touchBeep == value)
				{
					return;
				}
				touchBeep = value;
				// The project is updated and marked changed before the UI is notified, so handlers
				// of the notification see the stored value.
				SendTouchBeepChanged(touchBeep);
				FireProjectChanged();
				FirePropertyChanged(() => TouchBeep);
			}
		}
		#endregion
	}
}
