using System.ComponentModel;
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public class ComponentCreatedEventArgs : EventArgs
    {
        /// <summary>
        /// Stores the component as given; null is not rejected.
        /// </summary>
        public ComponentCreatedEventArgs(IComponent component)
        {
            Component = component;
        }

        public IComponent Component { get; }
    }
}
