namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
    /// <summary>
    /// Matches every item, used when all kinds are to be shown.
    /// </summary>
    public class ComponentAllFilter : IComponentInfoFilter
    {
        private string _parameter;

        /// <summary>
        /// Get or set parameter.
        /// </summary>
        public string Parameter
        {
            get { return _parameter; }
            set { _parameter = value; }
        }

        /// <summary>
        /// Determines whether a componentInfo is to be shown in UI. 
        /// Called before the media is loaded or the thumbnail is generated.
        /// </summary>
        /// <returns>true if it is to be shown.</returns>
        public bool IsMatch( IComponentInfo componentInfo )
        {
            // Parameter is ignored; every item matches, including null.
            return true;
        }
    }
}
