using System.Drawing.Design;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IGlobalCommandService
    {
        IAppearanceCommands AppearanceCommands { get; }
        IScreen ActiveScreen { get; }
        void ActivateTool(ToolboxItem toolboxItem);
        void Execute(object command);
        void Execute(object command, object parameter);
        bool HasProperty(string propertyName);
        object GetProperty(string propertyName, object defaultValue);
        /// <summary>
        /// Same as the overload above, but for an explicit component; both take a default value.
        /// </summary>
        object GetProperty(object component, string propertyName, object defaultValue);
        /// <summary>
        /// Takes an undo description; unlike GetProperty, there is no overload for an explicit
        /// component.
        /// </summary>
        void SetProperty(string propertyName, object value, string undoDescription);
    }
}
