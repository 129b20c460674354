namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Reads and changes the names of design objects and of the project.
    /// </summary>
    public interface INameService
    {
        string GetObjectName(object component);
        string GetProjectName();
        bool IsRenameAllowed(object component);
        void RenameObject(object component, string newName, string undoDescription);
        void RenameProject(string newName);
    }
}
