using System;

namespace LayoutSystem
{
    /// <summary>A weak reference to an object of type T: Value is the object, or null once it has been collected.</summary>
    public class TypedWeakReference<T> where T : class
    {
        private readonly WeakReference m_Reference;

        public TypedWeakReference(T target)
        {
            m_Reference = new WeakReference(target);
        }

        public T Value
        {
            get { return m_Reference.Target as T; }
        }
    }
}
