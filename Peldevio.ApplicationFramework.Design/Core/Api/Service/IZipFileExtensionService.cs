namespace Core.Api.Service
{
    /// <summary>The extension and file dialog filter of compressed (zipped) projects.</summary>
    public interface IZipFileExtensionService
    {
        string CompressedFileExtension { get; }

        string CompressedFilesFilter { get; }

        /// <summary>The path of the compressed file for the project in the folder.</summary>
        string GetZipFileName(string folderPath, string projectName);
    }
}
