using Peldevio.ApplicationFramework.Common.Dynamics;
using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// The list has no setter, so changes are made to the list itself.
    /// </summary>
    public interface ISupportStringIntervals
    {
        IList<StringInterval> Intervals { get; }
    }
}
