using System;

namespace Peldevio.ApplicationFramework.Common.Constants
{
    /// <summary>The filters (description|patterns) of the designer's open and save file dialogs.</summary>
    public static class FileDialogFilters
    {
        /// <summary>
        /// Each filter string is built once, on the first read of Value.
        /// </summary>
        public static readonly Lazy<string> AllFiles = Filter("All files", "*.*");
        public static readonly Lazy<string> AnimationFiles = Filter("Animation files", "*.gif");
        public static readonly Lazy<string> CSVFiles = Filter("CSV files", "*.csv");
        public static readonly Lazy<string> PdfFiles = Filter("PDF files", "*.pdf");
        /// <summary>
        /// Gives "Components (*.bmp;…)|*.bmp;…|All files (*.*)|*.*". ComponentPatterns is a const,
        /// so declaring it further down doesn't matter.
        /// </summary>
        public static readonly Lazy<string> ComponentInfoFilter = new Lazy<string>(() => string.Join("|",
            "Components (" + ComponentPatterns + ")|" + ComponentPatterns, AllFiles.Value));
        public static readonly Lazy<string> ComponentsInfoFilter = Filter("Component library files", "*" + ComponentLibraryHelper.ComponentLibraryFileExtension);

        private const string ComponentPatterns = "*.bmp;*.jpg;*.jpeg;*.png;*.gif;*.tif;*.tiff;*.svg;*.xaml;*.txt;*.pdf;*.wav;*.wma;*.mp3;*.wmv;*.avi;*.mp4";

        /// <summary>The files of a project folder that can become components: pictures and symbols.</summary>
        public static string ProjectFilesFilter
        {
            // Built anew on each read; it lists fewer kinds than ComponentPatterns.
            get { return "Picture files (*.bmp;*.jpg;*.jpeg;*.png;*.gif;*.svg;*.xaml)|*.bmp;*.jpg;*.jpeg;*.png;*.gif;*.svg;*.xaml|" + AllFiles.Value; }
        }

        private static Lazy<string> Filter(string description, string patterns)
        {
            // For example "CSV files (*.csv)|*.csv", a description and a pattern separated by a
            // bar.
            return new Lazy<string>(() => description + " (" + patterns + ")|" + patterns);
        }
    }
}
