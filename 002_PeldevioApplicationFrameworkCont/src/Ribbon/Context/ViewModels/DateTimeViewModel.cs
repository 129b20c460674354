/*
 * Backs a contextual ribbon group for a digital clock's display options: two bool flags and a
 * DateTimeDisplayFormat. UpdateContent pulls each stored value through GetValue with a default and
 * assigns it through the same setters a user edit uses. Each setter raises a change notification
 * and hands the value to UpdateValue only when it differs from the field.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

// ReSharper disable once CheckNamespace
namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
	public class DateTimeViewModel : ContextualRibbonGroupViewModel
	{
		/// <summary>
		/// Storage key for the seconds flag. The day-of-week flag has its own string key, and the
		/// format is keyed by the name of the DigitalClock DisplayFormat dependency property.
		/// </summary>
		private const string ShowSecondsName = "ShowSeconds";
		private bool isSecondsVisible;

		private const string ShowDayOfWeekName = "ShowDayOfWeek";
		private bool isDayOfWeekVisible;

		private DateTimeDisplayFormat selectedDateTimeFormat;

		public DateTimeViewModel()
		{
			Title = CommandTextsIde.DisplayFormatGroupTitle;
			LargeImage = new Uri("pack://application:,,,/Controls;component/Templates/Shared/Ribbon/ContextualRibbonGroups/DigitalClockIcon32.png");
			FontIcon = "f2a9";
		}

		public bool ShowSeconds
		{
			get => isSecondsVisible;
			set
			{
				// The equality guard means a reload that finds the value already in the field
				// neither raises a change notification nor writes it back.
				if (isSecondsVisible == value)
				{
					return;
				}

				isSecondsVisible = value;
				FirePropertyChanged(() => ShowSeconds);
				UpdateValue(ShowSecondsName, isSecondsVisible, CommandTextsIde.StretchTooltipHeader);
			}
		}

		public bool ShowDayOfWeek
		{
			get => isDayOfWeekVisible;
			set
			{
				if (isDayOfWeekVisible == value)
				{
					return;
				}

				isDayOfWeekVisible = value;
				FirePropertyChanged(() => ShowDayOfWeek);
				UpdateValue(ShowDayOfWeekName, isDayOfWeekVisible, CommandTextsIde.StretchTooltipHeader);
			}
		}

		public DateTimeDisplayFormat SelectedDateTimeFormat
		{
			get => selectedDateTimeFormat;
			set
			{
				if (selectedDateTimeFormat == value)
				{
					return;
				}

				selectedDateTimeFormat = value;
				FirePropertyChanged(() => SelectedDateTimeFormat);
				UpdateValue(DigitalClock.DisplayFormatProperty.Name, selectedDateTimeFormat, CommandTextsIde.DisplayFormatType);
			}
		}

		protected override void UpdateContent()
		{
			// With no stored value, both flags default to false and the format to None.
			ShowSeconds = GetValue(ShowSecondsName, false);
			ShowDayOfWeek = GetValue(ShowDayOfWeekName, false);
			SelectedDateTimeFormat = GetValue(DigitalClock.DisplayFormatProperty.Name, DateTimeDisplayFormat.None);

			base.UpdateContent();
		}
	}
}
