using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Common.Enums
{
    /// <summary>A mode a COM port can run in (for example RS232), as the terminal describes it.</summary>
    public interface IComPortMode
    {
        int Id { get; }

        string Name { get; }

        /// <summary>The ids of the modes that choosing this one rules out on the other ports.</summary>
        IEnumerable<int> DisableIDs { get; }
    }
}
