using System;

namespace Peldevio.ApplicationFramework.Common.Database
{
    public static class DBNullValidation
    {
        /// <summary>True for no value: null or a database null.</summary>
        public static bool IsNull(object value)
        {
            return value == null || value is DBNull;
        }
    }
}
