using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Flags: groups combine bitwise, and None (0) means no group.
    /// </summary>
    [Flags]
    public enum SecurityGroups
    {
        None = 0
    }
}
