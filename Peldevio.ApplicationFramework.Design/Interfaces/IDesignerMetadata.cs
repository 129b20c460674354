using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IDesignerMetadata
    {
        /// <summary>How the designer of a project item type shows itself.</summary>
        Type DesignerType { get; }
        bool AlwaysHidden { get; }
        bool AllowMultiple { get; }
    }
}
