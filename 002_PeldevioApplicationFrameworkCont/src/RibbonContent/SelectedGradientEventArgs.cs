namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    using System;
    using System.Windows.Media;

    /// <summary>
    /// The selected gradient event args.
    /// </summary>
    public class SelectedGradientEventArgs : EventArgs
    {
        #region Fields

        /// <summary>
        /// The brush.
        /// </summary>
        private readonly Brush brush;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectedGradientEventArgs"/> class.
        /// </summary>
        /// <param name="brush">
        /// The brush.
        /// </param>
        public SelectedGradientEventArgs(Brush brush)
        {
            // No null check is made. Brush returns exactly what was passed, including null.
            this.brush = brush;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the brush.
        /// </summary>
        public Brush Brush
        {
            get
            {
                return this.brush;
            }
        }

        #endregion
    }
}
