namespace Peldevio.ApplicationFramework.Resources.Theming
{
    /// <summary>The designer's look.</summary>
    public enum PeldevioTheme
    {
        /// <summary>
        /// Default is 0, so a Theme that was never set means Default.
        /// </summary>
        Default,
        Blue,
    }
}
