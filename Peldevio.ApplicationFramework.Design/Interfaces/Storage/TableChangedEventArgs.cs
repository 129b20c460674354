using System;

namespace Peldevio.ApplicationFramework.Interfaces.Storage
{
    public class TableChangedEventArgs : EventArgs
    {
        public TableChangedEventArgs(string tableName, TableChangeEnum change)
        {
            TableName = tableName;
            Change = change;
        }

        public string TableName { get; }

        public TableChangeEnum Change { get; }
    }
}
