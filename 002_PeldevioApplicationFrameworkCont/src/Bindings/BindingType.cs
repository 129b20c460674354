namespace Peldevio.ApplicationFramework.Controls.Bindings
{
    /// <summary>
    /// Describes the allowed bindings.
    /// </summary>
    public enum BindingType
    {
        /// <summary>
        /// Binding type None.
        /// </summary>
        None,

        /// <summary>
        /// Binding type WinForms.
        /// </summary>
        WinForms,

        /// <summary>
        /// Binding type WPF.
        /// </summary>
        Wpf
    }
}
