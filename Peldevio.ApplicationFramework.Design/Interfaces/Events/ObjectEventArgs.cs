using System;

namespace Peldevio.ApplicationFramework.Interfaces.Events
{
    public class ObjectEventArgs<T> : EventArgs
    {
    }
}
