using System;
using System.Collections.Generic;
using System.Linq;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    public static class EnumHelper
    {
        /// <summary>The values of the enumeration, in their order.</summary>
        public static List<T> GetEnumList<T>() where T : struct
        {
            return Enum.GetValues(typeof(T)).Cast<T>().ToList();
        }
    }
}
