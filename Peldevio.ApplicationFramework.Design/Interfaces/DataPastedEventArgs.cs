using System;
using System.Collections;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>The objects a grid created from pasted clipboard data.</summary>
    public class DataPastedEventArgs : EventArgs
    {
        public DataPastedEventArgs(IList dataObjects)
        {
            DataObjects = dataObjects;
        }

        public IList DataObjects { get; }
    }
}
