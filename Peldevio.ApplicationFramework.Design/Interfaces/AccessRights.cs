using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Flags: each direction has its own bit, so values combine bitwise.
    /// </summary>
    [Flags]
    public enum AccessRights
    {
        None = 0,
        FromDirection = 1,
        ToDirection = 2,
        /// <summary>
        /// Equals 1 | 2 = 3, so it contains both direction bits.
        /// </summary>
        ReadAndWrite = FromDirection | ToDirection
    }
}
