/*
 * Backs a contextual ribbon group that edits a Meter's scale: the minimum, the maximum and the
 * major and minor tick counts. Values are keyed by the Meter dependency property names brought in
 * through the static using. UpdateContent reloads all four through UpdateTickCount before the base
 * refresh. Each setter raises a change notification and passes the new value, with its display
 * text, to UpdateValue only when the value differs from the stored one.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using static Peldevio.ApplicationFramework.Controls.Controls.Meter;
using Peldevio.ApplicationFramework.Resources.Texts;

// ReSharper disable once CheckNamespace
namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
	public class ValueScaleViewModel : ContextualRibbonGroupViewModel
	{
		#region --- Fields ---

		private double minValue;
		private double maxValue;
		private int majorTickCount;
		private int minorTickCount;

		#endregion

		#region --- Methods ---

		public ValueScaleViewModel()
		{
			Title = CommandTextsIde.ValueScaleGroupTitle;
			LargeImage = new Uri("pack://application:,,,/Controls;component/Templates/Shared/Ribbon/ContextualRibbonGroups//ValueScaleIcon32.png");
			FontIcon = "f437";
		}

		protected override void UpdateContent()
		{
			// All four properties already hold their reloaded values by the time
			// base.UpdateContent runs.
			UpdateTickCount();
			base.UpdateContent();
		}

		#endregion

		#region --- Methods ---		

		private void UpdateTickCount()
		{
			// All four fall back to zero when nothing is stored. Reassigning a value already in
			// the field does nothing because of each setter's guard.
			MajorTicks = GetValue(MajorTickCountProperty.Name, 0);
			MinValue = GetValue(MinimumProperty.Name, default(double));
			MinorTicks = GetValue(MinorTickCountProperty.Name, 0);
			MaxValue = GetValue(MaximumProperty.Name, default(double));
		}

		public int MinorTicks
		{
			get => minorTickCount;
			set
			{
				if (minorTickCount == value)
				{
					return;
				}

				minorTickCount = value;
				FirePropertyChanged(() => MinorTicks);
				UpdateValue(MinorTickCountProperty.Name, minorTickCount, CommandTextsIde.MinorTicks);
			}
		}

		public int MajorTicks
		{
			get => majorTickCount;
			set
			{
				if (majorTickCount == value)
				{
					return;
				}
				majorTickCount = value;
				FirePropertyChanged(() => MajorTicks);
				UpdateValue(MajorTickCountProperty.Name, majorTickCount, CommandTextsIde.MajorTicks);
			}
		}

		public double MinValue
		{
			get => minValue;
			set
			{
				// The guard compares doubles with ==, and NaN never equals itself. Assigning NaN
				// therefore always passes the guard and raises the notification and the update,
				// even when the field already holds NaN.
				if (minValue == value)
				{
					return;
				}

				minValue = value;
				FirePropertyChanged(() => MinValue);
				UpdateValue(MinimumProperty.Name, minValue, CommandTextsIde.MinValue);
			}
		}

		public double MaxValue
		{
			get => maxValue;
			set
			{
				if (maxValue == value)
				{
					return;
				}

				maxValue = value;
				FirePropertyChanged(() => MaxValue);
				UpdateValue(MaximumProperty.Name, maxValue, CommandTextsIde.MaxValue);
			}
		}

		#endregion
	}
}
