using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>
    /// A concrete list type to name as StringIntervalMapper's TIntervalList argument.
    /// </summary>
    public class StringIntervalList : List<StringInterval>
    {
    }
}
