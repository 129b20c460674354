/*
 * Binds the trend time range and the major tick count in the ribbon to the selected components.
 * UpdateContent reads both values through GetValue and assigns them through the setters. Each
 * setter writes a changed value out with UpdateValue and then raises PropertyChanged.
 */
using System;
using System.Linq.Expressions;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Controls.Trend;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Trend
{
    /// <summary>
    /// Trend View ViewModel for Properties tab, Time Scale group
    /// </summary>
    public class TimeScaleViewModel : ContextualRibbonGroupViewModel
    {
        public TimeScaleViewModel()
        {
            Title = TextsIde.TrendTimeScale;

            LargeImage = new Uri(@"pack://application:,,,/Peldevio.ApplicationFramework.Controls;component/Ribbon/Themes/Default/Images/Trend-Ribbons-Graphics-2.5x_09.png");
            FontIcon = "\uF245";
        }

        #region Time Range

        private TimeSpan m_TimeRange;
        public TimeSpan TimeRange
        {
            get { return m_TimeRange; }
            set
            {
                // The equality guard stops a reload of an unchanged range from calling UpdateValue
                // or raising a notification. A range read in UpdateContent that differs from the
                // cached one still goes through UpdateValue.
                if (m_TimeRange == value)
                    return;

                m_TimeRange = value;

                UpdateValue(() => TimeRange, value, TextsIde.TrendTimeRange);
                FirePropertyChanged(() => TimeRange);
            }
        }

        #endregion

        #region Time Scale Major Tick Count

        private int m_TimeScaleMajorTickCount;
        public int TimeScaleMajorTickCount
        {
            get { return m_TimeScaleMajorTickCount; }
            set
            {
                // Values above TrendViewerSymbol.MaxMajorTickCount are dropped silently. The field
                // keeps its old value, and no update or notification happens.
                if (m_TimeScaleMajorTickCount == value || value > Symbol.TrendViewerSymbol.MaxMajorTickCount)
                    return;

                m_TimeScaleMajorTickCount = value;

                UpdateValue(() => TimeScaleMajorTickCount, value, TextsIde.TrendGridVisible);
                FirePropertyChanged(() => TimeScaleMajorTickCount);
            }
        }
        #endregion

        protected override void UpdateContent()
        {
            TimeRange = GetValue(() => TimeRange, TrendViewerLogic.DefaultTimeRange);
            // 6 takes the same argument position that TimeRange fills with
            // TrendViewerLogic.DefaultTimeRange. Both assignments run before base.UpdateContent.
            TimeScaleMajorTickCount = GetValue(() => TimeScaleMajorTickCount, 6);
            base.UpdateContent();
        }
    }
}
