using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>One condition a controller's poll group must meet; an inactive one is not applied.</summary>
    public interface IPollGroupFilterEntry
    {
        bool IsActive { get; }
        Func<object, bool> Filter { get; }
    }
}
