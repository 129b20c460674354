/*
 * Exposes the start and end coordinates of a line selection to a ribbon group and passes edits
 * back. UpdateContent reads each coordinate through GetValue, falling back to 0 when absent, and
 * assigns it through the matching property. Each setter rounds the value down unless IsProjectPC
 * is true, and only when the result differs does it store it, raise a change notification and hand
 * it to UpdateValue with that coordinate's label.
 */
using Peldevio.ApplicationFramework.Resources.Texts;
using System;
using System.Linq.Expressions;
using System.Windows.Shapes;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
    /// <summary>
    /// Business logic for the line position ribbon group
    /// </summary>
    public class PositionViewModel : ContextualRibbonGroupViewModel
    {
        /// <summary>The value of a coordinate the selection does not have: the default of its primitive type.</summary>
        private const double GENERIC_PRIMITIVE_DEFAULT_VALUE = default(double);

        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public PositionViewModel()
        {
            // Initialize translatable texts
            Title = CommandTextsIde.PositionGroupTitle;
            this.LargeImage = new Uri("/Peldevio.ApplicationFramework.Controls.PropertyGrid.Res5.0;component/Peldevio.ApplicationFramework.Interfaces_32.png", UriKind.Relative);
            this.FontIcon = "ïŽ·";
        }

        #endregion

        #region public properties

        /// <summary>
        /// XOne
        /// </summary>
        public double XOne
        {
            get 
            {
                return _x1;
            }
            set
            {
                // Rounding happens before the comparison, so once 3.7 is stored as 3, setting 3.2
                // also floors to 3 and triggers neither a notification nor an update.
                value = floorDouble(value);
                if (_x1 != value)
                {
                    // The field is written before notifying, so listeners that read XOne in
                    // response see the new value.
                    _x1 = value;
                    FirePropertyChanged<double>(() => XOne);
                    UpdateValue(Line.X1Property.Name, value, CommandTextsIde.PositionXOne);
                }
            }
        }

        /// <summary>
        /// XTwo
        /// </summary>
        public double XTwo
        {
            get
            {
                return _x2;
            }
            set
            {
                value = floorDouble(value);
                if (_x2 != value)
                {
                    _x2 = value;
                    FirePropertyChanged<double>(() => XTwo);
                    UpdateValue(Line.X2Property.Name, value, CommandTextsIde.PositionXTwo);
                }
            }
        }

        /// <summary>
        /// YOne
        /// </summary>
        public double YOne
        {
            get
            {
                return _y1;
            }
            set
            {
                value = floorDouble(value);
                if (_y1 != value)
                {
                    _y1 = value;
                    FirePropertyChanged<double>(() => YOne);
                    // The field is passed here, which at this point equals value, so the Y setters
                    // send the same number the X setters would.
                    UpdateValue(Line.Y1Property.Name, _y1, CommandTextsIde.PositionYOne);
                }
            }
        }

        /// <summary>
        /// YTwo
        /// </summary>
        public double YTwo
        {
            get
            {
                return _y2;
            }
            set
            {
                value = floorDouble(value);
                if (_y2 != value)
                {
                    _y2 = value;
                    FirePropertyChanged<double>(() => YTwo);
                    UpdateValue(Line.Y2Property.Name, _y2, CommandTextsIde.PositionYTwo);
                }
            }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Updates the content.
        /// </summary>
        protected override void UpdateContent()
        {
            // Assigning through the properties rather than the fields means every coordinate that
            // changes is both notified and passed to UpdateValue.
            XOne = GetValue<double>(Line.X1Property.Name, GENERIC_PRIMITIVE_DEFAULT_VALUE);
            YOne = GetValue<double>(Line.Y1Property.Name, GENERIC_PRIMITIVE_DEFAULT_VALUE);
            XTwo = GetValue<double>(Line.X2Property.Name, GENERIC_PRIMITIVE_DEFAULT_VALUE);
            YTwo = GetValue<double>(Line.Y2Property.Name, GENERIC_PRIMITIVE_DEFAULT_VALUE);
            // The base call comes only after all four coordinates have been assigned.
            base.UpdateContent();
        }

        private double floorDouble(double value)
        {
            // When IsProjectPC is true the value passes through unchanged, so fractions such as
            // 2.5 are kept.
            if (IsProjectPC)
            {
                return value;
            }
            // Floor rounds toward negative infinity: 2.5 becomes 2 but -2.5 becomes -3.
            return Math.Floor(value);
        }
        #endregion

        /// <summary>
        /// Fields start at 0, so an initial assignment of the default 0 raises no notification and
        /// no update.
        /// </summary>
        private double _x1;
        private double _x2;
        private double _y1;
        private double _y2;
    }
}
