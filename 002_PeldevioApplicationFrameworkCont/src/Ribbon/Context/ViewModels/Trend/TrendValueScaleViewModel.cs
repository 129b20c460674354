/*
 * Backs the trend value-scale ribbon group with four values: the scale minimum, the scale maximum,
 * the major tick count and the minor tick count. Each setter returns early on an unchanged value.
 * Otherwise it stores the value, raises a property-change notification and then calls UpdateValue
 * with a resource text label. UpdateContent reads the current values through GetValue, assigns
 * them through the same setters and only then calls the base implementation. The two tick-count
 * setters also reject values that fail their range check.
 */
using System;
using System.Linq.Expressions;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Trend
{
    /// <summary>
    /// ValueScale 정보를 제공하기 위한 열 그룹의 ViewModel 클래스입니다.
    /// </summary>
    public class TrendValueScaleViewModel : ContextualRibbonGroupViewModel
    {
        /// <summary>
        /// TrendValueScaleViewModel class의 생성자입니다.
        /// </summary>
        public TrendValueScaleViewModel()
        {
            Title = TextsIde.TrendValueScaleGroupTitle;
            FontIcon = "\uF2B2";
            LargeImage = new Uri(@"Images/Controls/Trend/Trend_data.png", UriKind.Relative);
        }

        /// <summary>
        /// ValueScale의 최소값입니다.
        /// </summary>
        public double ValueScaleMinimum
        {
            get => m_ValueScaleMinimum;
            set
            {
                // Exact equality check, so assigning the same minimum returns before any
                // notification or UpdateValue call.
                if (m_ValueScaleMinimum == value)
                {
                    return;
                }

                m_ValueScaleMinimum = value;
                FirePropertyChanged(() => ValueScaleMinimum);
                UpdateValue(() => ValueScaleMinimum, m_ValueScaleMinimum, CommandTextsIde.MinValue);
            }
        }

        /// <summary>
        /// ValueScale의 최대값입니다.
        /// </summary>
        public double ValueScaleMaximum
        {
            get => m_ValueScaleMaximum;
            set
            {
                if (m_ValueScaleMaximum == value)
                {
                    return;
                }

                m_ValueScaleMaximum = value;
                FirePropertyChanged(() => ValueScaleMaximum);
                UpdateValue(() => ValueScaleMaximum, m_ValueScaleMaximum, CommandTextsIde.MaxValue);
            }
        }

        /// <summary>
        /// ValueScale의 Major 구간수입니다.
        /// </summary>
        public int ValueScaleMajorTickCount
        {
            get => m_ValueScaleMajorTickCount;
            set
            {
                // The setter also returns when Between(2, 18) gives back anything other than the
                // value itself. A rejected count leaves the previous field value in place, with no
                // notification and no UpdateValue call.
                if (m_ValueScaleMajorTickCount == value || value.Between(2, 18) != value)
                {
                    return;
                }

                m_ValueScaleMajorTickCount = value;
                FirePropertyChanged(() => ValueScaleMajorTickCount);
                UpdateValue(() => ValueScaleMajorTickCount, m_ValueScaleMajorTickCount, CommandTextsIde.MajorTicks);
            }
        }

        /// <summary>
        /// ValueScale의 Minor 구간수입니다.
        /// </summary>
        public int ValueScaleMinorTickCount
        {
            get => m_ValueScaleMinorTickCount;
            set
            {
                // Same guard as the major tick count, but with 0 and 45 passed to Between.
                if (m_ValueScaleMinorTickCount == value || value.Between(0, 45) != value)
                {
                    return;
                }

                m_ValueScaleMinorTickCount = value;
                FirePropertyChanged(() => ValueScaleMinorTickCount);
                UpdateValue(() => ValueScaleMinorTickCount, m_ValueScaleMinorTickCount, CommandTextsIde.MinorTicks);
            }
        }

        /// <summary>
        /// 현재 트랜드뷰의 속성과 UI 내용을 일치시킵니다.
        /// </summary>
        protected override void UpdateContent()
        {
            // Each line assigns through the public setter rather than the field, so the equality
            // and range guards also apply to values read back from GetValue. The second argument
            // (0.0, 100.0, 10, 3) is passed to GetValue along with the property expression.
            // Because the fields start at zero, a minimum of 0.0 read on the first call changes
            // nothing and raises no notification.
            ValueScaleMinimum = GetValue(() => ValueScaleMinimum, 0.0);
            ValueScaleMaximum = GetValue(() => ValueScaleMaximum, 100.0);
            ValueScaleMajorTickCount = GetValue(() => ValueScaleMajorTickCount, 10);
            ValueScaleMinorTickCount = GetValue(() => ValueScaleMinorTickCount, 3);
            // The base implementation runs only after all four properties have been assigned.
            base.UpdateContent();
        }

        /// <summary>
        /// ValueScale의 최소값입니다.
        /// </summary>
        private double m_ValueScaleMinimum;

        /// <summary>
        /// ValueScale의 최대값입니다.
        /// </summary>
        private double m_ValueScaleMaximum;

        /// <summary>
        /// ValueScale의 Major 구간수입니다.
        /// </summary>
        private int m_ValueScaleMajorTickCount;

        /// <summary>
        /// ValueScale의 Minor 구간수입니다.
        /// </summary>
        private int m_ValueScaleMinorTickCount;
    }
}
