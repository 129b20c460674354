namespace Core.Api.Service
{
    /// <summary>The settings the dialog that expands a compressed project starts with.</summary>
    public interface IExpandCompressedProjectDialogSettingsService
    {
        string DestinationFolderPath { get; }

        bool IsDestinationFolderSelectionEnabled { get; }
    }
}
