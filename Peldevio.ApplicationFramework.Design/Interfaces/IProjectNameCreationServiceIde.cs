namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Creates and checks names that must be unique among the given sub items.
    /// </summary>
    public interface IProjectNameCreationServiceIde
    {
        string CreateUniqueName(string baseName, ISubItems subItems);
        /// <summary>
        /// When this returns false, errorMessage holds the reason.
        /// </summary>
        bool IsUniqueAndValidName(string name, ISubItems subItems, out string errorMessage);
    }
}
