using System;
using System.Collections.Generic;
using System.Linq;
using Peldevio.ApplicationFramework.Interop.DataSource;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    /// <summary>The controller data types as the user sees them (friendly names) and as .NET types.</summary>
    public static class BEDATATYPETypeConverterHelper
    {
        private static readonly KeyValuePair<BEDATATYPE, string>[] m_FriendlyNames =
        {
            new KeyValuePair<BEDATATYPE, string>(BEDATATYPE.BEDT_INT8, "INT8"),
            new KeyValuePair<BEDATATYPE, string>(BEDATATYPE.BEDT_UINT8, "UINT8"),
            new KeyValuePair<BEDATATYPE, string>(BEDATATYPE.BEDT_INT16, "INT16"),
            new KeyValuePair<BEDATATYPE, string>(BEDATATYPE.BEDT_UINT16, "UINT16"),
            new KeyValuePair<BEDATATYPE, string>(BEDATATYPE.BEDT_INT32, "INT32"),
            new KeyValuePair<BEDATATYPE, string>(BEDATATYPE.BEDT_UINT32, "UINT32"),
            new KeyValuePair<BEDATATYPE, string>(BEDATATYPE.BEDT_INT64, "INT64"),
            new KeyValuePair<BEDATATYPE, string>(BEDATATYPE.BEDT_UINT64, "UINT64"),
            new KeyValuePair<BEDATATYPE, string>(BEDATATYPE.BEDT_REAL, "FLOAT"),
            new KeyValuePair<BEDATATYPE, string>(BEDATATYPE.BEDT_LREAL, "DOUBLE"),
            new KeyValuePair<BEDATATYPE, string>(BEDATATYPE.BEDT_BCD32, "BCD32"),
            new KeyValuePair<BEDATATYPE, string>(BEDATATYPE.BEDT_BCD64, "BCD64"),
            new KeyValuePair<BEDATATYPE, string>(BEDATATYPE.BEDT_DATE_AND_TIME, "DATETIME"),
            new KeyValuePair<BEDATATYPE, string>(BEDATATYPE.BEDT_STRING, "STRING")
        };

        /// <summary>The friendly names of all data types, in the controller's order.</summary>
        public static string[] GetFriendlyNames()
        {
            return m_FriendlyNames.Select(pair => pair.Value).ToArray();
        }

        public static string GetFriendlyName(BEDATATYPE dataType)
        {
            foreach (KeyValuePair<BEDATATYPE, string> pair in m_FriendlyNames)
            {
                if (pair.Key == dataType)
                    return pair.Value;
            }
            throw new ArgumentOutOfRangeException("dataType", dataType, null);
        }

        /// <summary>The .NET types that the data types are held in, each once.</summary>
        public static IEnumerable<Type> GetAsTypes()
        {
            return m_FriendlyNames.Select(pair => BEDATATYPEConverter.ConvertFromBEDATATYPE(pair.Key)).Distinct();
        }
    }
}
