namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The folders inside a project's folder.</summary>
    public static class ProjectManagerPaths
    {
        /// <summary>The project's own files (media, documents), in the folder the media player's editor also names "Files".</summary>
        public const string ProjectFilesFolderName = "Files";
    }
}
