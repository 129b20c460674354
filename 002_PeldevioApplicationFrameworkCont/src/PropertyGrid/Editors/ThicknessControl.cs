/*
 * Edits a Thickness by splitting the Value dependency property into four double side properties
 * that a template can bind to, and rebuilding Value when a side changes. A Value change runs
 * UpdateThickness, which copies each side into its property, while each side setter, once the
 * control is loaded, builds a new Thickness from all four fields and writes it back to Value. Side
 * changes are announced through INotifyPropertyChanged via the helper created in the constructor.
 * Before Loaded, side edits only update the fields and do not reach Value.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Peldevio.ApplicationFramework.Common.Utilities.PropertyChangeHelpers;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    /// <summary>
    /// Control for editing a Thickness value
    /// </summary>
    public class ThicknessControl : Control, INotifyPropertyChanged
    {
        static ThicknessControl()
        {
            // Makes the theme style keyed by this type supply the control's template instead of
            // the base Control style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ThicknessControl), new FrameworkPropertyMetadata(typeof(ThicknessControl)));
        }

        public ThicknessControl()
        {
            // The helper must exist before any side setter runs, since each setter ends in
            // FirePropertyChanged.
            _propertyChangeHelper = new NotifyPropertyChangedHelperCF(this);
        }

        #region Thickness property [ Thickness ]

        /// <summary>Dependency Property</summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value",
                typeof(Thickness), typeof(ThicknessControl), new UIPropertyMetadata(new Thickness(), OnValueChange));

        /// <summary>
        /// Gets or sets the value of the Thickness dependency property
        /// of this object.
        /// </summary>
        public Thickness Value
        {
            get { return (Thickness)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        #endregion

        private readonly NotifyPropertyChangedHelperCF _propertyChangeHelper;

        /// <summary>
        /// The four side fields start at 0, matching the default Thickness that Value is registered
        /// with.
        /// </summary>
        private double _left;
        /// <summary>
        /// The left value of the thickness value being edited
        /// </summary>
        public double Left
        {
            get { return _left; }
            set
            {
                // Skipping equal values stops the Value and side updates from calling each other
                // forever once the two agree.
                if (_left == value) return;
                _left = value;
                // Before the control is loaded, only the field changes; Value is not rebuilt until
                // a side is set again after load.
                if (IsLoaded)
                    UpdatedThicknessValue();
                // Raised after Value has been rebuilt, so a listener to this side sees Value
                // already updated.
                FirePropertyChanged("Left");
            }
        }

        private double _top;
        /// <summary>
        /// The top value of the thickness value being edited
        /// </summary>
        public double Top
        {
            get { return _top; }
            set
            {
                if (_top == value) return;
                _top = value;
                if (IsLoaded)
                    UpdatedThicknessValue();
                FirePropertyChanged("Top");
            }
        }

        private double _right;
        /// <summary>
        /// The right value of the thickness value being edited
        /// </summary>
        public double Right
        {
            get { return _right; }
            set
            {
                if (_right == value) return;
                _right = value;
                if (IsLoaded)
                    UpdatedThicknessValue();
                FirePropertyChanged("Right");
            }
        }

        private double _bottom;
        /// <summary>
        /// The bottom value of the thickness value being edited
        /// </summary>
        public double Bottom
        {
            get { return _bottom; }
            set
            {
                if (_bottom == value) return;
                _bottom = value;
                if (IsLoaded)
                    UpdatedThicknessValue();
                FirePropertyChanged("Bottom");
            }
        }



        private void UpdatedThicknessValue()
        {
            if (IsLoaded == false) return;
            // Uses all four fields, so a change to one side keeps the other three as they were
            // last synced.
            Value = new Thickness(Left, Top, Right, Bottom);
        }

        private static void OnValueChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ThicknessControl)d).UpdateThickness();
        }

        private void UpdateThickness()
        {
            // The local copy keeps the target fixed while each side assignment may rewrite Value.
            // For example, with the control loaded, Value going from (1,2,3,4) to (5,6,7,8) passes
            // through (1,2,7,4), (1,2,7,8) and (5,2,7,8) before ending at (5,6,7,8). Each nested
            // UpdateThickness finds every side already equal and changes nothing.
            var thickness = Value;

            Right = thickness.Right;
            Bottom = thickness.Bottom;
            Left = thickness.Left;
            Top = thickness.Top;
        }

        #region INotifyPropertyChanged

        /// <summary>
        /// Sends a property changed event to the FirePropertyChanged method in
        /// NotifyPropertyChangedHelperBase.
        /// </summary>
        protected virtual void FirePropertyChanged(string propertyName)
        {
            // Subscribers added through the explicit PropertyChanged event are stored on this
            // helper.
            _propertyChangeHelper.FirePropertyChanged(propertyName);
        }

        #endregion INotifyPropertyChanged

        #region INotifyPropertyChanged

        /// <summary>
        /// Explicit implementation, so handlers are attached only through the
        /// INotifyPropertyChanged interface, and they are kept on the helper rather than on this
        /// control.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChangeHelper.PropertyChanged += value; }
            remove { _propertyChangeHelper.PropertyChanged -= value; }
        }

        #endregion
    }
}
