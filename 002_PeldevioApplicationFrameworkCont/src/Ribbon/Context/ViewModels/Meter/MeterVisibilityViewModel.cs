namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Meter
{
    using System;
    using System.Linq.Expressions;
    using System.Windows;
    using Peldevio.ApplicationFramework.Controls.Controls;
    using Peldevio.ApplicationFramework.Resources.Texts;

    /// <summary>
    /// ViewModel for the Meter Visibility group in the ribbon.
    /// </summary>
    public class MeterVisibilityViewModel : VisibilityViewModel
    {
        private Visibility isScaleVisible;

        /// <summary>
        /// Initializes a new instance of the <see cref="MeterVisibilityViewModel"/> class.
        /// </summary>
        public MeterVisibilityViewModel()
        {
            this.LargeImage = new Uri("pack://application:,,,/Resources;component/Resources/MeterVisibility32x32.png");
            this.FontIcon = "\xE9D4";
        }

        /// <summary>
        /// Gets or sets a value indicating whether the scale is visible.
        /// </summary>
        public Visibility IsScaleVisible
        {
            get
            {
                return this.isScaleVisible;
            }

            set
            {
                if (this.isScaleVisible == value)
                {
                    return;
                }

                this.isScaleVisible = value;
                this.FirePropertyChanged(() => this.IsScaleVisible);
                // The equality check above keeps this from firing when the value is unchanged, so
                // reloading the same value from the project adds no undo step; the command text
                // names the change in the undo history.
                this.UpdateValue(RenderableControl.ScaleVisibleProperty.Name, this.isScaleVisible, CommandTextsIde.Scale);
            }
        }

        /// <summary>
        /// Updates the view model data with data from the project.
        /// </summary>
        protected override void UpdateContent()
        {
            // A control with no stored value is shown as Visible. The field is set directly, so
            // loading writes nothing back and records no undo entry.
            this.isScaleVisible = this.GetValue(RenderableControl.ScaleVisibleProperty.Name, Visibility.Visible);
            this.FirePropertyChanged(() => this.IsScaleVisible);
            base.UpdateContent();
        }
    }
}
