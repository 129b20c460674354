/*
 * Base view model for a ribbon group that edits one chart axis: its visibility, automatic scaling,
 * grid visibility, minimum and maximum. Each of those five setters stores the value, passes it to
 * UpdateValue under a key made of GetAxisName() plus a suffix, with an undo description naming the
 * axis, then raises a change notification. IsMinMaxEnabled and IsGridVisibilityEnabled are derived
 * flags, recomputed whenever availability, automatic scaling or visibility changes. UpdateContent
 * reads every setting back through the same setters before calling the base implementation.
 */
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Chart
{
    public abstract partial class AxisViewModelBase : ContextualRibbonGroupViewModel
    {
        private bool _isAxisVisible;
        private bool _isAxisAutomatic;
        private bool _isAxisGridVisible;
        private bool _isAxisAvailable;
        private double _axisMaximum;
        private double _axisMinimum;
        private bool _isMinMaxEnabled;
        private bool _isGridVisibilityEnabled;

        public AxisViewModelBase()
        {
            Title = CommandTextsIde.AxisTitle;
        }

        public bool IsAxisVisible
        {
            get =>_isAxisVisible;
            set
            {
                // Setting the current value again returns here, so no UpdateValue call or
                // notification happens; the other setters follow the same guard.
                if (_isAxisVisible == value)
                {
                    return;
                }

                _isAxisVisible = value;
                // Recomputed before UpdateValue so the grid switch follows the new visibility,
                // e.g. available and hidden disables it.
                SetAxisGroupEnableStatus();
                UpdateValue(AxisVisibleName, value, string.Format(CommandTextsIde.AxisVisibilityUndoDescription, GetAxisName()));
                FirePropertyChanged(() => IsAxisVisible);
            }
        }

        public bool IsAxisAutomatic
        {
            get =>_isAxisAutomatic;
            set
            {
                if (_isAxisAutomatic == value)
                {
                    return;
                }

                _isAxisAutomatic = value;
                // Turning automatic scaling on disables minimum and maximum editing.
                SetMinMaxIsEnable();
                UpdateValue(AxisAutomaticName, value, string.Format(CommandTextsIde.AxisAutomaticUndoDescription, GetAxisName()));
                FirePropertyChanged(() => IsAxisAutomatic);
            }
        }

        public bool IsAxisGridVisible
        {
            get => _isAxisGridVisible;
            set
            {
                if (_isAxisGridVisible == value)
                {
                    return;
                }

                _isAxisGridVisible = value;
                UpdateValue(AxisGridVisibleName, value, string.Format(CommandTextsIde.AxisGridVisibleUndoDescription, GetAxisName()));
                FirePropertyChanged(() => IsAxisGridVisible);
            }
        }

        public double AxisMaximum
        {
            get => _axisMaximum;
            set
            {
                // Exact double comparison: only a bit-equal value counts as unchanged.
                if (_axisMaximum == value)
                {
                    return;
                }

                _axisMaximum = value;
                // The key is the axis name plus "Maximum", e.g. "XMaximum" if GetAxisName returned
                // "X".
                UpdateValue(GetAxisName() + "Maximum", value, string.Format(CommandTextsIde.AxisMaximumUndoDescription, GetAxisName()));
                FirePropertyChanged(() => AxisMaximum);
            }
        }

        public double AxisMinimum
        {
            get => _axisMinimum;
            set
            {
                if (_axisMinimum == value)
                {
                    return;
                }

                _axisMinimum = value;
                UpdateValue(GetAxisName() + "Minimum", value, string.Format(CommandTextsIde.AxisMinimumUndoDescription, GetAxisName()));
                FirePropertyChanged(() => AxisMinimum);
            }
        }

        /// <summary>
        /// Derived flag set only by SetMinMaxIsEnable; it is not passed to UpdateValue.
        /// </summary>
        public bool IsMinMaxEnabled
        {
            get => _isMinMaxEnabled;
            set
            {
                if (_isMinMaxEnabled == value)
                {
                    return;
                }

                _isMinMaxEnabled = value;
                FirePropertyChanged(() => IsMinMaxEnabled);
            }
        }

        public bool IsGridVisibilityEnabled
        {
            get => _isGridVisibilityEnabled;
            set
            {
                if (_isGridVisibilityEnabled == value)
                {
                    return;
                }

                _isGridVisibilityEnabled = value;
                FirePropertyChanged(() => IsGridVisibilityEnabled);
            }
        }

        /// <summary>
        /// Availability is not passed to UpdateValue here; it drives both derived flags.
        /// </summary>
        public bool IsAxisAvailable
        {
            get => _isAxisAvailable;
            set
            {
                if (_isAxisAvailable == value)
                {
                    return;
                }

                _isAxisAvailable = value;
                SetMinMaxIsEnable();
                SetAxisGroupEnableStatus();
                FirePropertyChanged(() => IsAxisAvailable);
            }
        }

        /// <summary>
        /// Supplies the prefix of every key and the argument formatted into each undo description.
        /// </summary>
        protected abstract string GetAxisName();

        /// <summary>
        /// The minimum and maximum can be edited on an available axis that does not scale itself.
        /// </summary>
        private void SetMinMaxIsEnable()
        {
            // Example: available true and automatic false gives true; automatic true gives false
            // regardless of availability.
            IsMinMaxEnabled = IsAxisAvailable && !IsAxisAutomatic;
        }

        /// <summary>
        /// The grid of an axis can be switched only while the axis is available and shown.
        /// </summary>
        private void SetAxisGroupEnableStatus()
        {
            IsGridVisibilityEnabled = IsAxisAvailable && IsAxisVisible;
        }

        protected override void UpdateContent()
        {
            // Loaded values go through the setters, so any value that differs from the field also
            // calls UpdateValue and raises a notification; 0.0 and false are passed as the
            // fallback arguments.
            AxisMinimum = GetValue(GetAxisName() + "Minimum", 0.0);
            IsAxisAutomatic = GetValue(AxisAutomaticName, false);
            AxisMaximum = GetValue(GetAxisName() + "Maximum", 0.0);
            // Called explicitly because the setters above skip their side effects when a loaded
            // value equals the current one.
            SetMinMaxIsEnable();
            SetAxisGroupEnableStatus();
            IsAxisGridVisible = GetValue(AxisGridVisibleName, false);
            // Visibility is loaded last; if it changes, its setter recomputes the grid enable flag
            // again.
            IsAxisVisible = GetValue(AxisVisibleName, false);

            base.UpdateContent();
        }

        /// <summary>
        /// Key suffixes match the ones read in UpdateContent, so stored and loaded keys agree.
        /// </summary>
        private string AxisAutomaticName => $"{GetAxisName()}Automatic";

        private string AxisGridVisibleName => $"{GetAxisName()}GridVisible";


        private string AxisVisibleName => $"{GetAxisName()}Visible";
    }
}
