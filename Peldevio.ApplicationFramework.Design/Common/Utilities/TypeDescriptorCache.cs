using System;
using System.Collections.Concurrent;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    /// <summary>The properties of a type, asked of the TypeDescriptor once per type.</summary>
    public static class TypeDescriptorCache
    {
        private static readonly ConcurrentDictionary<Type, PropertyDescriptorCollection> s_Properties = new ConcurrentDictionary<Type, PropertyDescriptorCollection>();

        public static PropertyDescriptorCollection GetProperties(Type type)
        {
            return s_Properties.GetOrAdd(type, TypeDescriptor.GetProperties);
        }
    }
}
