/*
 * Ribbon group view model for display-format settings that sets only its title and large image.
 * Its refresh adds nothing to the base class behaviour.
 */
using System;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
	public class DateTimeSelectorViewModel : ContextualRibbonGroupViewModel
	{
		public DateTimeSelectorViewModel()
		{
			base.Title = CommandTextsIde.DisplayFormatGroupTitle;
			this.LargeImage = new Uri("pack://application:,,,/ControlsIde;component/Images/AppIcons/BasicObjectsIcon.png");
		}

		protected override void UpdateContent()
		{
			base.UpdateContent();
		}
	}
}
