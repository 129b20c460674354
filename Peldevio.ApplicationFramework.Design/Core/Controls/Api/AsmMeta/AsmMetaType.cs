using System;
using System.Collections.Generic;
using System.Reflection;

namespace Core.Controls.Api.AsmMeta
{
    /// <summary>The metadata of a type as declared in the assembly at a given location (which may be another build of the type's own assembly).</summary>
    public static class AsmMetaType
    {
        private static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();

        /// <summary>The type of that name in the assembly at assemblyLocation, or null when it has none.</summary>
        public static Type Get(string assemblyLocation, Type type)
        {
            string key = assemblyLocation + "|" + type.FullName;
            lock (s_Types)
            {
                Type metaType;
                if (!s_Types.TryGetValue(key, out metaType))
                {
                    metaType = string.Equals(type.Assembly.Location, assemblyLocation, StringComparison.OrdinalIgnoreCase)
                        ? type
                        : Assembly.LoadFrom(assemblyLocation).GetType(type.FullName, false);
                    s_Types[key] = metaType;
                }
                return metaType;
            }
        }
    }
}
