using System;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    public static class TypeHelper
    {
        /// <summary>True for a type of this framework (its full name is in the Peldevio namespace).</summary>
        public static bool IsPeldevioType(string typeFullName)
        {
            return typeFullName != null && typeFullName.StartsWith("Peldevio.", StringComparison.Ordinal);
        }
    }
}
