using System;

namespace Peldevio.ApplicationFramework.Interfaces.Events
{
    public class ObjectEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Holds obj as given; for reference types null is allowed.
        /// </summary>
        public ObjectEventArgs(T obj)
        {
            Object = obj;
        }

        public T Object { get; }
    }
}
