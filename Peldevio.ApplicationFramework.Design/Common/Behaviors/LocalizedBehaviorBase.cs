using System.Windows;
using Microsoft.Xaml.Behaviors;

namespace Peldevio.ApplicationFramework.Common.Behaviors
{
    /// <summary>A behavior of one visual element of the designer (it works with the element's Loaded and Unloaded).</summary>
    public abstract class LocalizedBehaviorBase<T> : Behavior<T> where T : FrameworkElement
    {
    }
}
