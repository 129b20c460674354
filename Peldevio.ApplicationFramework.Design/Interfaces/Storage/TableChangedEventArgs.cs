using System;

namespace Peldevio.ApplicationFramework.Interfaces.Storage
{
    /// <summary>
    /// Event data telling whether a table was added or removed.
    /// </summary>
    public class TableChangedEventArgs : EventArgs
    {
        public TableChangedEventArgs(TableChangeEnum change)
        {
            Change = change;
        }

        public TableChangeEnum Change { get; }
    }
}
