using System.Windows;
using System;

namespace Peldevio.ApplicationFramework.Interfaces.Events
{
    public class BindingEventArgs : EventArgs
    {
        /// <summary>
        /// Stores both as given; nothing checks for null or that the property belongs to the
        /// object.
        /// </summary>
        public BindingEventArgs(DependencyObject targetObject, DependencyProperty targetProperty)
        {
            TargetObject = targetObject;
            TargetProperty = targetProperty;
        }

        public DependencyObject TargetObject { get; }

        public DependencyProperty TargetProperty { get; }
    }
}
