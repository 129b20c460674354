/*
 * Edits four scale settings of a trend viewer (value-scale minimum and maximum, time range and
 * time offset), each of which either holds a fixed value or is driven by a data source. Show
 * builds one dynamics binder per setting on the shown object and a matching data-source selector
 * view model. It copies the binder's expression name and current source into that view model and
 * fills four text boxes with the binders' design values. Apply copies the choices back into the
 * binders and then either clears each binding while keeping a fixed value, or stores the typed
 * design value and applies the binding. Show must run before Apply, and Dispose releases the view
 * models Show created.
 */
namespace Peldevio.ApplicationFramework.Controls.RibbonContent.PropertyPages
{
	using System;
	using System.ComponentModel;
	using Common.Bindings;
	using Common.Dynamics;
	using Peldevio.ApplicationFramework.Controls.Dynamics;
	using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl;
	using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers;
	using Peldevio.ApplicationFramework.Controls.Trend;
	using Core.Controls.Api.Bindings.DataSources;
	using Interfaces;
	using System.Windows;

	public partial class TrendDynamicsPropertyPage
	{
		/// <summary>
		/// Registered as dependency properties so the page's markup can bind the selector controls
		/// to the four view models; the public wrappers below have private setters, so only Show
		/// replaces them.
		/// </summary>
		public static readonly DependencyProperty ValueScaleMinDataSourceSelectorViewModelProperty =
			DependencyProperty.Register("ValueScaleMinDataSourceSelectorViewModel",
				typeof(NonCommittingDataSourceSelectorViewModel), typeof(TrendDynamicsPropertyPage));

		public static readonly DependencyProperty ValueScaleMaxDataSourceSelectorViewModelProperty =
			DependencyProperty.Register("ValueScaleMaxDataSourceSelectorViewModel",
				typeof(NonCommittingDataSourceSelectorViewModel), typeof(TrendDynamicsPropertyPage));

		public static readonly DependencyProperty TimeScaleSpanDataSourceSelectorViewModelProperty =
			DependencyProperty.Register("TimeScaleSpanDataSourceSelectorViewModel",
				typeof(NonCommittingDataSourceSelectorViewModel), typeof(TrendDynamicsPropertyPage));

		public static readonly DependencyProperty TimeScaleOffsetDataSourceSelectorViewModelProperty =
			DependencyProperty.Register("TimeScaleOffsetDataSourceSelectorViewModel",
				typeof(NonCommittingDataSourceSelectorViewModel), typeof(TrendDynamicsPropertyPage));

		/// <summary>
		/// The shown object seen as ITrendViewer, or null if it does not implement that interface.
		/// </summary>
		private ITrendViewer trend;
		/// <summary>
		/// The raw object passed to Show; Apply returns early while it is still null.
		/// </summary>
		private object target;
		/// <summary>
		/// Each binder links one dependency property of the shown trend to a data source; they are
		/// created in Show and read and updated again in Apply.
		/// </summary>
		private DynamicsBinder valueScaleMinimumDynamicsBinder;
		private DynamicsBinder valueScaleMaximumDynamicsBinder;
		private DynamicsBinder timeRangeDynamicsBinder;
		private DynamicsBinder timeOffsetDynamicsBinder;

		public TrendDynamicsPropertyPage()
		{
			this.InitializeComponent();
		}

		public NonCommittingDataSourceSelectorViewModel ValueScaleMinDataSourceSelectorViewModel
		{
			get => (NonCommittingDataSourceSelectorViewModel)this.GetValue(ValueScaleMinDataSourceSelectorViewModelProperty);
			private set => this.SetValue(ValueScaleMinDataSourceSelectorViewModelProperty, value);
		}

		public NonCommittingDataSourceSelectorViewModel ValueScaleMaxDataSourceSelectorViewModel
		{
			get => (NonCommittingDataSourceSelectorViewModel)this.GetValue(ValueScaleMaxDataSourceSelectorViewModelProperty);
			private set => this.SetValue(ValueScaleMaxDataSourceSelectorViewModelProperty, value);
		}

		public NonCommittingDataSourceSelectorViewModel TimeScaleSpanDataSourceSelectorViewModel
		{
			get => (NonCommittingDataSourceSelectorViewModel)this.GetValue(TimeScaleSpanDataSourceSelectorViewModelProperty);
			private set => this.SetValue(TimeScaleSpanDataSourceSelectorViewModelProperty, value);
		}

		public NonCommittingDataSourceSelectorViewModel TimeScaleOffsetDataSourceSelectorViewModel
		{
			get => (NonCommittingDataSourceSelectorViewModel)this.GetValue(TimeScaleOffsetDataSourceSelectorViewModelProperty);
			private set => this.SetValue(TimeScaleOffsetDataSourceSelectorViewModelProperty, value);
		}

		/// <summary>
		/// The shown object must be a FrameworkElement, because of the casts below, and Apply later
		/// also needs it to implement ITrendViewerCanvas and ITrendViewerCF. The value-scale
		/// binders are raw binders, while range and offset use the seconds-based TimeSpan binder.
		/// </summary>
		public override void Show(object propertyObject)
		{
			this.target = propertyObject;
			base.Show(propertyObject);

			this.trend = propertyObject as ITrendViewer;
			this.valueScaleMinimumDynamicsBinder = new RawDynamicsBinder((FrameworkElement)this.target, TrendViewer.ValueScaleMinimumProperty);
			this.valueScaleMaximumDynamicsBinder = new RawDynamicsBinder((FrameworkElement)this.target, TrendViewer.ValueScaleMaximumProperty);
			this.timeRangeDynamicsBinder = new TimeSpanSecondsDynamicBinder((FrameworkElement)this.target, TrendViewer.TimeRangeProperty);
			this.timeOffsetDynamicsBinder = new TimeSpanSecondsDynamicBinder((FrameworkElement)this.target, TrendViewer.TimeOffsetProperty);

			// Each view model gets its own observer of globally available data sources and a
			// callback that supplies the name of the trend property it edits.
			this.ValueScaleMinDataSourceSelectorViewModel = new NonCommittingDataSourceSelectorViewModel(
				new GloballyAvailableDataSourcesObserver(),
				() => TrendViewer.ValueScaleMinimumProperty.Name);
			this.ValueScaleMaxDataSourceSelectorViewModel = new NonCommittingDataSourceSelectorViewModel(
				new GloballyAvailableDataSourcesObserver(),
				() => TrendViewer.ValueScaleMaximumProperty.Name);
			this.TimeScaleSpanDataSourceSelectorViewModel = new NonCommittingDataSourceSelectorViewModel(
				new GloballyAvailableDataSourcesObserver(),
				() => TrendViewer.TimeRangeProperty.Name);
			this.TimeScaleOffsetDataSourceSelectorViewModel = new NonCommittingDataSourceSelectorViewModel(
				new GloballyAvailableDataSourcesObserver(),
				() => TrendViewer.TimeOffsetProperty.Name);

			// Seeds the view models with the expression names the binders already hold, so that
			// Apply's reverse copy keeps them unless the user changes them.
			this.ValueScaleMinDataSourceSelectorViewModel.ExpressionName = this.valueScaleMinimumDynamicsBinder.ExpressionName;
			this.ValueScaleMaxDataSourceSelectorViewModel.ExpressionName = this.valueScaleMaximumDynamicsBinder.ExpressionName;
			this.TimeScaleSpanDataSourceSelectorViewModel.ExpressionName = this.timeRangeDynamicsBinder.ExpressionName;
			this.TimeScaleOffsetDataSourceSelectorViewModel.ExpressionName = this.timeOffsetDynamicsBinder.ExpressionName;

			// The selectors support several targets, but this page always edits exactly one trend,
			// which is passed both as the only target and as the primary target.
			ITrendViewer[] targets = { this.trend };

			// Targets are set first, and the current selection is then read from the primary
			// target for each of the four selectors.
			this.ValueScaleMinDataSourceSelectorViewModel.UpdateTargets(targets, this.trend);
			this.ValueScaleMinDataSourceSelectorViewModel.UpdateSelectedBindingSourceDescriptionFromPrimaryTarget();
			this.ValueScaleMaxDataSourceSelectorViewModel.UpdateTargets(targets, this.trend);
			this.ValueScaleMaxDataSourceSelectorViewModel.UpdateSelectedBindingSourceDescriptionFromPrimaryTarget();
			this.TimeScaleSpanDataSourceSelectorViewModel.UpdateTargets(targets, this.trend);
			this.TimeScaleSpanDataSourceSelectorViewModel.UpdateSelectedBindingSourceDescriptionFromPrimaryTarget();
			this.TimeScaleOffsetDataSourceSelectorViewModel.UpdateTargets(targets, this.trend);
			this.TimeScaleOffsetDataSourceSelectorViewModel.UpdateSelectedBindingSourceDescriptionFromPrimaryTarget();

			// Runs last, after the binders exist; a binder whose design value is unset or cannot
			// be converted leaves its box with null text.
			this.m_ScaleMinDesignValue.Text = this.GetDesignValueAsText(this.valueScaleMinimumDynamicsBinder);
			this.m_ScaleMaxDesignValue.Text = this.GetDesignValueAsText(this.valueScaleMaximumDynamicsBinder);
			this.m_TimeSpanDesignValue.Text = this.GetDesignValueAsText(this.timeRangeDynamicsBinder);
			this.m_TimeOffsetDesignValue.Text = this.GetDesignValueAsText(this.timeOffsetDynamicsBinder);
		}

		/// <summary>
		/// For each of the four settings, the expression name and the selected source are copied
		/// into the binder. An unnamed source means no data source, so the binding is cleared and a
		/// fixed value is kept. Otherwise the typed design value is stored and the binding applied.
		/// </summary>
		public override void Apply()
		{
			base.Apply();

			if (this.target == null)
			{
				return;
			}

			// These casts assume the shown trend implements both interfaces; the value scales are
			// read through the canvas interface and the time settings through the other one.
			ITrendViewerCanvas trendCanvas = (ITrendViewerCanvas)this.trend;
			ITrendViewerCF trendViewer = (ITrendViewerCF)this.trend;

			this.valueScaleMinimumDynamicsBinder.ExpressionName = this.ValueScaleMinDataSourceSelectorViewModel.ExpressionName;
			this.valueScaleMaximumDynamicsBinder.ExpressionName = this.ValueScaleMaxDataSourceSelectorViewModel.ExpressionName;
			this.timeRangeDynamicsBinder.ExpressionName = this.TimeScaleSpanDataSourceSelectorViewModel.ExpressionName;
			this.timeOffsetDynamicsBinder.ExpressionName = this.TimeScaleOffsetDataSourceSelectorViewModel.ExpressionName;

			// The helper never returns null, so the Name check below needs no null guard.
			this.valueScaleMinimumDynamicsBinder.Source = SelectedBindingSourceDescription(this.ValueScaleMinDataSourceSelectorViewModel);
			if (string.IsNullOrEmpty(this.valueScaleMinimumDynamicsBinder.Source.Name))
			{
				// The current value is captured before Clear so the property ends with that value
				// whatever Clear does to it; zero, the unset case, becomes the default.
				double valueScaleMinimum = 0;
				if (trendCanvas.ValueScaleMinimum != 0)
				{
					valueScaleMinimum = trendCanvas.ValueScaleMinimum;
				}

				this.valueScaleMinimumDynamicsBinder.Clear(true);
				trendCanvas.ValueScaleMinimum = valueScaleMinimum;
			}
			else
			{
				this.SetDesignValueFromText(this.valueScaleMinimumDynamicsBinder, this.m_ScaleMinDesignValue);
				this.valueScaleMinimumDynamicsBinder.Apply();
			}

			this.valueScaleMaximumDynamicsBinder.Source = SelectedBindingSourceDescription(this.ValueScaleMaxDataSourceSelectorViewModel);
			if (string.IsNullOrEmpty(this.valueScaleMaximumDynamicsBinder.Source.Name))
			{
				// Example: a current maximum of 0 is replaced by 100, while a current maximum of
				// 250 is kept as 250.
				double valueScaleMaximum = 100;
				if (trendCanvas.ValueScaleMaximum != 0)
				{
					valueScaleMaximum = trendCanvas.ValueScaleMaximum;
				}

				this.valueScaleMaximumDynamicsBinder.Clear(true);
				trendCanvas.ValueScaleMaximum = valueScaleMaximum;
			}
			else
			{
				this.SetDesignValueFromText(this.valueScaleMaximumDynamicsBinder, this.m_ScaleMaxDesignValue);
				this.valueScaleMaximumDynamicsBinder.Apply();
			}

			this.timeRangeDynamicsBinder.Source = SelectedBindingSourceDescription(this.TimeScaleSpanDataSourceSelectorViewModel);
			if (string.IsNullOrEmpty(this.timeRangeDynamicsBinder.Source.Name))
			{
				// A zero-tick range falls back to the trend's default range; any nonzero range is
				// kept.
				TimeSpan timeRange = TrendViewerLogic.DefaultTimeRange;
				if (trendViewer.TimeRange.Ticks != 0)
				{
					timeRange = trendViewer.TimeRange;
				}

				this.timeRangeDynamicsBinder.Clear(true);
				trendViewer.TimeRange = timeRange;
			}
			else
			{
				this.SetDesignValueFromText(this.timeRangeDynamicsBinder, this.m_TimeSpanDesignValue);
				this.timeRangeDynamicsBinder.Apply();
			}

			this.timeOffsetDynamicsBinder.Source = SelectedBindingSourceDescription(this.TimeScaleOffsetDataSourceSelectorViewModel);
			if (string.IsNullOrEmpty(this.timeOffsetDynamicsBinder.Source.Name))
			{
				// Same rule for the offset: zero ticks take the default offset, any other offset
				// is kept.
				TimeSpan timeOffset = TrendViewerLogic.DefaultTimeOffset;
				if (trendViewer.TimeOffset.Ticks != 0)
				{
					timeOffset = trendViewer.TimeOffset;
				}

				this.timeOffsetDynamicsBinder.Clear(true);
				trendViewer.TimeOffset = timeOffset;
			}
			else
			{
				this.SetDesignValueFromText(this.timeOffsetDynamicsBinder, this.m_TimeOffsetDesignValue);
				this.timeOffsetDynamicsBinder.Apply();
			}
		}

		/// <summary>
		/// Dispatch is checked on the binder's converter first, then on the binder's own type; a
		/// binder matching neither gives null.
		/// </summary>
		private string GetDesignValueAsText(IDynamicsBinder dynamicsBinder)
		{
			if (dynamicsBinder.Converter is RawConverter rawConverter)
			{
				return GetDesignValueAsText(dynamicsBinder, rawConverter);
			}
			else if (dynamicsBinder is TimeSpanSecondsDynamicBinder timeSpanSecondsDynamicBinder)
			{
				return this.GetDesignValueAsText(dynamicsBinder, timeSpanSecondsDynamicBinder);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Formats the converter's default value with the type converter for the bound property's
		/// type, so the text matches what SetDesignValueFromText can parse back. A null default, or
		/// a value the converter cannot format, gives null.
		/// </summary>
		private static string GetDesignValueAsText(IDynamicsBinder dynamicsBinder, RawConverter rawConverter)
		{
			if (rawConverter.DefaultValue == null)
			{
				return null;
			}

			string designValueAsText = null;

			TypeConverter converter = TypeDescriptor.GetConverter(dynamicsBinder.DependencyProperty.PropertyType);

			if (converter != null)
			{
				try
				{
					designValueAsText = converter.ConvertToString(rawConverter.DefaultValue);
				}
				catch (NotSupportedException)
				{
					// ignore and return null
				}
			}
			else
			{
				designValueAsText = rawConverter.DefaultValue.ToString();
			}

			return designValueAsText;
		}
		
		/// <summary>
		/// Mirrors the raw-converter overload but reads the default value kept on the TimeSpan
		/// seconds binder itself.
		/// </summary>
		private string GetDesignValueAsText(IDynamicsBinder dynamicsBinder, TimeSpanSecondsDynamicBinder timeSpanSecondsDynamicBinder)
		{
			if (timeSpanSecondsDynamicBinder.DefaultValue == null)
			{
				return null;
			}

			string designValueAsText = null;

			TypeConverter converter = TypeDescriptor.GetConverter(dynamicsBinder.DependencyProperty.PropertyType);

			if (converter != null)
			{
				try
				{
					designValueAsText = converter.ConvertToString(timeSpanSecondsDynamicBinder.DefaultValue);
				}
				catch (NotSupportedException)
				{
					// ignore and return null
				}
			}
			else
			{
				designValueAsText = timeSpanSecondsDynamicBinder.DefaultValue.ToString();
			}

			return designValueAsText;
		}

		/// <summary>
		/// Called only in Apply's data-source branches, just before the binder's Apply, so the
		/// bound property starts from the value typed on the page.
		/// </summary>
		private void SetDesignValueFromText(IDynamicsBinder dynamicsBinder, DescriptionTextBox currentTextboxControl)
		{
			if (dynamicsBinder.Converter is RawConverter rawConverter)
			{
				this.SetDesignValueFromText(dynamicsBinder, rawConverter, currentTextboxControl);
			}
			else if (dynamicsBinder is TimeSpanSecondsDynamicBinder timeSpanSecondsDynamicBinder)
			{
				this.SetDesignValueFromText(dynamicsBinder, timeSpanSecondsDynamicBinder, currentTextboxControl);
			}
		}

		/// <summary>
		/// Empty text leaves the existing default value untouched rather than clearing it. Text the
		/// property type's converter cannot parse, such as letters for a numeric property, resets
		/// the default to null instead of throwing.
		/// </summary>
		private void SetDesignValueFromText(IDynamicsBinder dynamicsBinder, RawConverter rawConverter, DescriptionTextBox currentTextboxControl)
		{
			if (string.IsNullOrEmpty(currentTextboxControl.Text))
			{
				return;
			}

			if (rawConverter == null)
			{
				return;
			}

			TypeConverter typeConverter = TypeDescriptor.GetConverter(dynamicsBinder.DependencyProperty.PropertyType);

			if (typeConverter == null)
			{
				return;
			}

			try
			{
				rawConverter.DefaultValue = typeConverter.ConvertFromString(currentTextboxControl.Text);
			}
			catch (Exception)
			{
				rawConverter.DefaultValue = null;
				// ignore and use null if parsing fails
			}
		}
		
		/// <summary>
		/// Same rules as the raw-converter overload, but the parsed value is stored as the default
		/// value of the TimeSpan seconds binder.
		/// </summary>
		private void SetDesignValueFromText(IDynamicsBinder dynamicsBinder, TimeSpanSecondsDynamicBinder timeSpanSecondsDynamicBinder, DescriptionTextBox currentTextboxControl)
		{
			if (string.IsNullOrEmpty(currentTextboxControl.Text))
			{
				return;
			}

			if (timeSpanSecondsDynamicBinder == null)
			{
				return;
			}

			TypeConverter typeConverter = TypeDescriptor.GetConverter(dynamicsBinder.DependencyProperty.PropertyType);

			if (typeConverter == null)
			{
				return;
			}

			try
			{
				timeSpanSecondsDynamicBinder.DefaultValue = typeConverter.ConvertFromString(currentTextboxControl.Text);
			}
			catch (Exception)
			{
				timeSpanSecondsDynamicBinder.DefaultValue = null;
				// ignore and use null if parsing fails
			}
		}

		/// <summary>
		/// Swaps a missing selection for the shared null description, so callers can always read
		/// its Name.
		/// </summary>
		private static BindingSourceDescription SelectedBindingSourceDescription(DataSourceSelectorViewModelBase viewModel)
		{
			BindingSourceDescription bindingSourceDescription = viewModel.SelectedIBindingSourceDescription;

			if (bindingSourceDescription == null)
			{
				bindingSourceDescription = NullBindingSourceDescription.Instance;
			}

			return bindingSourceDescription;
		}

		/// <summary>
		/// The view models exist only after Show, so each is checked for null before it is
		/// disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (disposing)
			{
				if (this.ValueScaleMinDataSourceSelectorViewModel != null)
				{
					this.ValueScaleMinDataSourceSelectorViewModel.Dispose();
				}

				if (this.ValueScaleMaxDataSourceSelectorViewModel != null)
				{
					this.ValueScaleMaxDataSourceSelectorViewModel.Dispose();
				}

				if (this.TimeScaleSpanDataSourceSelectorViewModel != null)
				{
					this.TimeScaleSpanDataSourceSelectorViewModel.Dispose();
				}

				if (this.TimeScaleOffsetDataSourceSelectorViewModel != null)
				{
					this.TimeScaleOffsetDataSourceSelectorViewModel.Dispose();
				}
			}
		}
	}
}
