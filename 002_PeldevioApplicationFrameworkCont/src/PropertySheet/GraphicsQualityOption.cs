using Peldevio.ApplicationFramework.Interfaces.Runtime;

namespace Peldevio.ApplicationFramework.Controls.PropertySheet
{
    /// <summary>
    /// One choice in the graphics quality list. The Mode is the value; the texts are only for
    /// display.
    /// </summary>
    public sealed class GraphicsQualityOption
    {
        #region Public Properties

        public GraphicsQualityMode Mode { get; set; }
        public string DisplayText { get; set; }
        public string Description { get; set; }

        #endregion

        #region Overrides of Object

        /// <summary>
        /// Returns the display text of this option.
        /// </summary>
        /// <returns>
        /// The display text.
        /// </returns>
        public override string ToString()
        {
            return DisplayText;
        }

        /// <summary>
        /// Two options are equal when they have the same mode.
        /// </summary>
        public override bool Equals(object obj)
        {
            var cacheDesignerVariable = obj as GraphicsQualityOption;
            if (!(obj is GraphicsQualityOption))
                return false;

            return cacheDesignerVariable.Mode.Equals(Mode);
        }

        /// <summary>
        /// Returns a hashcode for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            return Mode.GetHashCode();
        }

        #endregion
    }
}
