/*
 * Maps between the short type names shown for alias values and System types. "Float" is the
 * display alias for System.Single. Other names are resolved by adding the "System." prefix when it
 * is missing.
 */
using System.Collections.Generic;
using System.Linq;
using Peldevio.ApplicationFramework.Common.Utilities;

namespace Peldevio.ApplicationFramework.Controls.Screen.Alias
{
    public class AliasDataTypeHelper
    {
        private static readonly string TypePrefix = "System.";
        private static readonly string FloatAliasTypeName = "Float";

        public static IEnumerable<string> GetDefaultTypeNames()
        {
            var types = BEDATATYPETypeConverterHelper.GetAsTypes();
            // typeof(float).Name is "Single", so that type is listed as "Float" instead. Distinct
            // drops any repeated names.
            return types.Select(a =>
            {
                if (a == typeof(float))
                    return FloatAliasTypeName;
                else
                    return a.Name;
            }).Distinct();
        }

        /// <summary>
        /// Worked examples: "Float" becomes "System.Single", and "Int32" becomes "System.Int32".
        /// Type.GetType returns null for a name it cannot resolve. A null typeName throws at
        /// StartsWith.
        /// </summary>
        public static System.Type GetTypeBasedOnName(string typeName)
        {
            if (typeName == FloatAliasTypeName)
                typeName = typeof(float).ToString();

            if (!typeName.StartsWith(TypePrefix))
                typeName = TypePrefix + typeName;

            return System.Type.GetType(typeName);
        }

        public static string GetDisplayNameFromFullName(string fullName)
        {
            // "System.Single" maps back to "Float". Any other name, for example "System.Int32",
            // yields the resolved type's Name, here "Int32". An unresolvable name makes
            // GetTypeBasedOnName return null, so the .Name access throws.
            if (fullName == typeof(float).ToString())
                return FloatAliasTypeName;

            return GetTypeBasedOnName(fullName).Name;
        }
    }
}
