using System;

namespace Peldevio.ApplicationFramework.Interfaces.StructuredTag.Services
{
    /// <summary>
    /// Each flag has its own event, raised when that flag changes.
    /// </summary>
    public interface IStructuredTagService
    {
        bool StructuredTagsEnabled { get; }
        bool StructuredTagsVisualizationEnabled { get; }
        event EventHandler StructuredTagsEnabledChanged;
        event EventHandler StructuredTagsVisualizationEnabledChanged;
    }
}
