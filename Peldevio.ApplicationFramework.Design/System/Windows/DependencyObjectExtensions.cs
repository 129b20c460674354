using System.ComponentModel;
using System.Reflection;
using System.Windows.Media;

namespace System.Windows
{
    /// <summary>
    /// Services and dependency properties of the elements of a designed screen. An element's services are those of
    /// the nearest element up its tree (for a dynamics interval, its owner) that offers them: one that is a service
    /// provider itself or a sited component.
    /// </summary>
    public static class DependencyObjectExtensions
    {
        public static IServiceProvider GetServiceProvider(this DependencyObject dependencyObject)
        {
            for (DependencyObject current = dependencyObject; current != null; current = GetParent(current))
            {
                IServiceProvider provider = current as IServiceProvider;
                if (provider != null)
                    return provider;
                IComponent component = current as IComponent;
                if (component != null && component.Site != null)
                    return component.Site;
            }
            return null;
        }

        /// <summary>The service of type T, null when the element has none; a service of another type throws InvalidCastException.</summary>
        public static T GetService<T>(this DependencyObject dependencyObject)
        {
            IServiceProvider provider = dependencyObject.GetServiceProvider();
            return provider == null ? default(T) : (T)provider.GetService(typeof(T));
        }

        /// <summary>The service of type T, or null when the element has none (or only one of another type).</summary>
        public static T GetServiceSafe<T>(this DependencyObject dependencyObject) where T : class
        {
            IServiceProvider provider = dependencyObject == null ? null : dependencyObject.GetServiceProvider();
            return provider == null ? null : provider.GetService(typeof(T)) as T;
        }

        /// <summary>
        /// The dependency property of that name on the object: one of its properties (attached ones it has a value
        /// for included), else the static "nameProperty" field of its type; null when there is none.
        /// </summary>
        public static DependencyProperty GetDependencyProperty(this DependencyObject dependencyObject, string propertyName)
        {
            PropertyDescriptor property = TypeDescriptor.GetProperties(dependencyObject)[propertyName];
            DependencyPropertyDescriptor descriptor = property == null ? null : DependencyPropertyDescriptor.FromProperty(property);
            if (descriptor != null)
                return descriptor.DependencyProperty;
            FieldInfo field = dependencyObject.GetType().GetField(propertyName + "Property",
                BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
            return field == null ? null : field.GetValue(null) as DependencyProperty;
        }

        /// <summary>The first element of type T below the object in its visual tree (breadth first), or null.</summary>
        public static T FindVisualChild<T>(this DependencyObject dependencyObject) where T : DependencyObject
        {
            Collections.Generic.Queue<DependencyObject> pending = new Collections.Generic.Queue<DependencyObject>();
            pending.Enqueue(dependencyObject);
            while (pending.Count > 0)
            {
                DependencyObject current = pending.Dequeue();
                if (!(current is Visual) && !(current is Media.Media3D.Visual3D))
                    continue;
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(current); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(current, i);
                    T found = child as T;
                    if (found != null)
                        return found;
                    pending.Enqueue(child);
                }
            }
            return null;
        }

        private static DependencyObject GetParent(DependencyObject dependencyObject)
        {
            DependencyObject parent = LogicalTreeHelper.GetParent(dependencyObject);
            if (parent == null && (dependencyObject is Visual || dependencyObject is Media.Media3D.Visual3D))
                parent = VisualTreeHelper.GetParent(dependencyObject);
            // A dynamics interval belongs to the element whose property holds it.
            Peldevio.ApplicationFramework.Common.Dynamics.Interval interval = dependencyObject as Peldevio.ApplicationFramework.Common.Dynamics.Interval;
            return parent ?? (interval == null ? null : interval.Owner);
        }
    }
}
