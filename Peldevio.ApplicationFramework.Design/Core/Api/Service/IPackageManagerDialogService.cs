namespace Core.Api.Service
{
    /// <summary>Shows the package manager dialog of the project.</summary>
    public interface IPackageManagerDialogService
    {
    }
}
