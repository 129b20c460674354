/*
 * Ribbon group view model that lets the user edit four settings of a circular meter: the clockwise
 * direction, start angle, end angle and scale text rotation. Each setting is an Observable built
 * in the constructor with a private Change method as its callback, and each of these methods
 * passes the new value to UpdateValue under the matching CircularMeter property name and a command
 * text. In the other direction, UpdateContent reads the current values back through GetValue into
 * the same observables before the base refresh runs.
 */
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Resources.Texts;
using System;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels
{
    /// <summary>
    /// Defines a <see cref="AngularViewModel"/> class.
    /// </summary>
    public class AngularViewModel : ContextualRibbonGroupViewModel
    {
        #region Fields

        /// <summary>
        /// Readonly and created only in the constructor, so the public properties always return the
        /// same instances and bindings to them stay valid.
        /// </summary>
        private readonly Observable<bool> clockwise;
        private readonly Observable<double> startAngle;
        private readonly Observable<double> endAngle;
        private readonly Observable<TickRotation> selectedTextRotation;

        #endregion
        #region Properties

        /// <summary>
        /// Gets the clockwise.
        /// </summary>
        public Observable<bool> Clockwise
        {
            get { return clockwise; }
        }

        /// <summary>
        /// Gets the start angle.
        /// </summary>
        /// <value>
        /// The start angle.
        /// </value>
        public Observable<double> StartAngle
        {
            get { return startAngle; }
        }

        /// <summary>
        /// Gets the end angle.
        /// </summary>
        /// <value>
        /// The end angle.
        /// </value>
        public Observable<double> EndAngle
        {
            get { return endAngle; }
        }

        /// <summary>
        /// Gets the selected text rotation.
        /// </summary>
        public Observable<TickRotation> SelectedTextRotation
        {
            get { return selectedTextRotation; }
        }
        #endregion
        #region Voids

        #region UpdateCommandValues

        /// <summary>
        /// Updates the command values.
        /// </summary>
        private void UpdateCommandValues()
        {
            // GetValue falls back to 90 for both angles and to true and None for the other two
            // settings, which differs from the 0 start values that the constructor gives the angle
            // observables.
            EndAngle.Value = GetValue<double>(CircularMeter.EndAngleProperty.Name, 90);
            StartAngle.Value = GetValue<double>(CircularMeter.StartAngleProperty.Name, 90);
            Clockwise.Value = GetValue<bool>(CircularMeter.ClockwiseProperty.Name, true);
            SelectedTextRotation.Value = GetValue<TickRotation>(CircularMeter.ScaleTextRotationProperty.Name, TickRotation.None);
        }

        /// <summary>
        /// Updates the content.
        /// </summary>
        protected override void UpdateContent()
        {
            // Reading the values first means the observables already hold the current settings
            // when the base class refreshes the group.
            UpdateCommandValues();
            base.UpdateContent();
        }

        private void ChangeClockwise(bool value)
        {
            // CommandTextsIde.Clockwise is passed with the value as the text for this change, and
            // the other three Change methods follow the same pattern.
            UpdateValue(CircularMeter.ClockwiseProperty.Name, value, CommandTextsIde.Clockwise);
        }

        private void ChangeStartAngle(double value)
        {
            UpdateValue(CircularMeter.StartAngleProperty.Name, value, CommandTextsIde.StartAngle);
        }

        private void ChangeEndAngle(double value)
        {
            UpdateValue(CircularMeter.EndAngleProperty.Name, value, CommandTextsIde.EndAngle);
        }

        private void ChangeTextRotation(TickRotation value)
        {
            UpdateValue(CircularMeter.ScaleTextRotationProperty.Name, value, CommandTextsIde.TextRotation);
        }

        #endregion
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="AngularViewModel"/> class.
        /// </summary>
        public AngularViewModel()
        {
            Title = CommandTextsIde.AngularGroupTitle;
            // Each callback is handed to its Observable here, so this is where a new setting must
            // be connected to its Change method.
            clockwise = new Observable<bool>(true, ChangeClockwise);
            startAngle = new Observable<double>(0, ChangeStartAngle);
            endAngle = new Observable<double>(0, ChangeEndAngle);
            selectedTextRotation = new Observable<TickRotation>(TickRotation.None, ChangeTextRotation);
            LargeImage = new Uri("pack://application:,,,/Peldevio.ApplicationFramework.Common;Component/Images/Ribbon/Angular/Angular.png");
            FontIcon = "\ue19c";
        }
    }
}
