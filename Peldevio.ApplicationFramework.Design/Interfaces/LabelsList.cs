using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public class LabelsList : List<string>
    {
        /// <summary>The labels of a chart series, one per value.</summary>
    }
}
