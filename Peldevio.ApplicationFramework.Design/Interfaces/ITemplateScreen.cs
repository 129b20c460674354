using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// A template screen with its render mode; it can be cloned.
    /// </summary>
    public interface ITemplateScreen : ICloneable
    {
        string Name { get; }
        RenderModes RenderMode { get; }
    }
}
