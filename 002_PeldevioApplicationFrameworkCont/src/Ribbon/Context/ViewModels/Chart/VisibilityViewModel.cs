/*
 * Ribbon view model that adds two chart visibility flags, for the legend and for the header, to
 * the meter visibility settings of its base. Each setter ignores an unchanged value. Otherwise it
 * stores the value, raises PropertyChanged and passes the value to UpdateValue along with a
 * localized undo description. UpdateContent reloads both flags through GetValue, defaulting to
 * false, and then runs the base refresh.
 */
using Peldevio.ApplicationFramework.Resources.Texts;
using System.Linq.Expressions;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Chart
{
    public class VisibilityViewModel : Meter.MeterVisibilityViewModel
    {


        #region report

        /// <summary>
        /// 取得或設定图表图例是否可见的属性值(<see cref="IsLegendVisible"/>属性关联字段)。
        /// </summary>
        bool _isLegendVisible = false;
        /// <summary>
        /// 取得或设置当前图表图例是否可见
        /// </summary>
        public bool IsLegendVisible
        {
            get { return _isLegendVisible; }
            set
            {
                // This early return keeps a repeated write of the same value from calling
                // UpdateValue, so it creates no extra undo description.
                if (_isLegendVisible == value)
                    return;
                _isLegendVisible = value;
                // Bound controls are notified before the value is handed to UpdateValue.
                FirePropertyChanged(() => IsLegendVisible);
                UpdateValue<bool>(() => IsLegendVisible, value, CommandTextsIde.VisibilitySettingsLegendVisibilityUndoDescription);
            }
        }

        /// <summary>
        /// 取得或設定图表表头是否可见的属性值(<see cref="IsHeaderVisible"/>属性关联字段)。
        /// </summary>
        bool _isHeaderVisible = false;
        /// <summary>
        /// 取得或设置当前图表表头是否可见
        /// </summary>
        public bool IsHeaderVisible
        {
            get { return _isHeaderVisible; }
            set
            {
                if (_isHeaderVisible == value)
                    return;
                _isHeaderVisible = value;
                FirePropertyChanged(() => IsHeaderVisible);
                UpdateValue<bool>(() => IsHeaderVisible, value, CommandTextsIde.VisibilitySettingsHeaderVisibilityUndoDescription);
            }
        }


        #endregion

        protected override void UpdateContent()
        {
            // Reads the stored values, defaulting to hidden, and sets the fields directly,
            // so loading pushes nothing back and records no undo entry.
            _isLegendVisible = GetValue<bool>(() => IsLegendVisible, false);
            FirePropertyChanged(() => IsLegendVisible);
            _isHeaderVisible = GetValue<bool>(() => IsHeaderVisible, false);
            FirePropertyChanged(() => IsHeaderVisible);
            // The base refresh runs only after both chart flags have been reloaded and announced.
            base.UpdateContent();
        }
    }
}
