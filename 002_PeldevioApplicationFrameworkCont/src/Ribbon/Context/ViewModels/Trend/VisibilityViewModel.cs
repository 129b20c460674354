/*
 * Backs the trend visibility ribbon group with two Visibility properties, one for the scale and
 * one for the grid. Each setter returns early on an unchanged value. Otherwise it stores the
 * value, raises a property-change notification and calls UpdateValue with its resource text label.
 * UpdateContent reads both values through GetValue, assigns them through the setters and then
 * calls the base implementation.
 */
using System;
using System.Windows;
using Peldevio.ApplicationFramework.Resources.Texts;
using System.Linq.Expressions;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Trend
{
    /// <summary>
    /// Visibility 정보를 제공하기 위한 열 그룹의 ViewModel 클래스입니다.
    /// </summary>
    public class VisibilityViewModel : ContextualRibbonGroupViewModel
    {
        /// <summary>
        /// VisibilityViewModel class의 생성자입니다.
        /// </summary>
        public VisibilityViewModel()
        {
            Title = CommandTextsIde.VisibilityGroupTitle;
            FontIcon = "\uF2F5";
            LargeImage = new Uri(@"Images/Controls/CommonVisibility.png", UriKind.Relative);
        }

        /// <summary>
        /// 스케일의 표시/숨김입니다.
        /// </summary>
        public Visibility ScaleVisible
        {
            get => scaleVisible;
            set
            {
                // Visibility is an enum compared by value, so reassigning the same state returns
                // here and skips both the notification and the UpdateValue call.
                if (scaleVisible == value)
                {
                    return;
                }

                scaleVisible = value;
                FirePropertyChanged(() => ScaleVisible);
                UpdateValue(() => ScaleVisible, scaleVisible, CommandTextsIde.Scale);
            }
        }

        /// <summary>
        /// 그리드의 표시/숨김입니다.
        /// </summary>
        public Visibility GridVisible
        {
            get => gridVisible;
            set
            {
                if (gridVisible == value)
                {
                    return;
                }

                gridVisible = value;
                FirePropertyChanged(() => GridVisible);
                UpdateValue(() => GridVisible, gridVisible, TextsIde.TrendGridVisible);
            }
        }

        /// <summary>
        /// 현재 trend view의 속성과 UI 내용을 일치시킵니다.
        /// </summary>
        protected override void UpdateContent()
        {
            // Before the first update, both fields hold the enum default, Visibility.Visible. A
            // Visible reading on the first call therefore changes nothing.
            ScaleVisible = GetValue(() => ScaleVisible, Visibility.Visible);
            GridVisible = GetValue(() => GridVisible, Visibility.Visible);
            base.UpdateContent();
        }

        /// <summary>
        /// 스케일의 표시/숨김입니다.
        /// </summary>
        private Visibility scaleVisible;

        /// <summary>
        /// 그리드의 표시/숨김입니다.
        /// </summary>
        private Visibility gridVisible;
    }
}
