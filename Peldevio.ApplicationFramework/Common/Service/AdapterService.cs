using System;

namespace Peldevio.ApplicationFramework.Common.Service
{
    /// <summary>Creates the script adapters through which a screen's code reaches its controls.</summary>
    public class AdapterService
    {
        /// <summary>A new adapter of type T over the control; every adapter class has a constructor taking the control.</summary>
        public T CreateAdapter<T>(object adapted)
        {
            return (T)Activator.CreateInstance(typeof(T), new object[] { adapted });
        }
    }
}
