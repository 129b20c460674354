using System;

namespace Peldevio.ApplicationFramework.Interfaces.Storage
{
    public class TableChangedEventArgs : EventArgs
    {
    }
}
