using System.Drawing.Design;

namespace Peldevio.ApplicationFramework.Common.Toolbox
{
    /// <summary>A command that creates the object of a toolbox item.</summary>
    public interface IToolboxItemCommand
    {
        ToolboxItem ToolboxItem { get; }
    }
}
