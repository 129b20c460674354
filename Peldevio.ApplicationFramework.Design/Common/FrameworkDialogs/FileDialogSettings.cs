namespace Peldevio.ApplicationFramework.Common.FrameworkDialogs
{
    /// <summary>What a file dialog starts with, and (FileName) the file chosen in it.</summary>
    public abstract class FileDialogSettings
    {
        protected FileDialogSettings()
        {
            AddExtension = true;
            CheckPathExists = true;
            FileName = string.Empty;
            Filter = string.Empty;
            FilterIndex = 1;
        }

        public bool AddExtension { get; set; }

        public bool CheckPathExists { get; set; }

        public string DefaultExt { get; set; }

        public string FileName { get; set; }

        public string Filter { get; set; }

        /// <summary>The filter shown first, counted from 1.</summary>
        public int FilterIndex { get; set; }

        public string InitialDirectory { get; set; }

        public string Title { get; set; }
    }
}
