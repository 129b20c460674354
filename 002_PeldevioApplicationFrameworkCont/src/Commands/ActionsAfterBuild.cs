namespace Peldevio.ApplicationFramework.Controls.Commands
{
    /// <summary>
    /// Contains the actions that could be triggered upon a successful build.
    /// </summary>
    public enum ActionsAfterBuild
    {
        /// <summary>
        /// Indicates that no action will be triggered.
        /// </summary>
        None,

        /// <summary>
        /// Indicates that the run command will be executed.
        /// </summary>
        Run,

        /// <summary>
        /// Indicates that the simulate command will be executed.
        /// </summary>
        Simulate,

        /// <summary>
        /// Indicates that the debug command will be executed.
        /// </summary>
        Debug,

        /// <summary>
        /// Indicates that the download command will be executed.
        /// </summary>
        Download,

        /// <summary>
        /// Indicates that the export command will be executed.
        /// </summary>
        Export,

        /// <summary>
        /// Indicates that the upload project command will be executed.
        /// </summary>
        UploadProject
    }
}
