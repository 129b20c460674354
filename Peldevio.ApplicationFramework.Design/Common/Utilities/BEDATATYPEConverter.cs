using System;
using Peldevio.ApplicationFramework.Interop.DataSource;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    /// <summary>The .NET type that holds a value of a controller data type.</summary>
    public static class BEDATATYPEConverter
    {
        public static Type ConvertFromBEDATATYPE(this BEDATATYPE dataType)
        {
            switch (dataType)
            {
                case BEDATATYPE.BEDT_INT8: return typeof(sbyte);
                case BEDATATYPE.BEDT_UINT8: return typeof(byte);
                case BEDATATYPE.BEDT_INT16: return typeof(short);
                case BEDATATYPE.BEDT_UINT16: return typeof(ushort);
                case BEDATATYPE.BEDT_INT32: return typeof(int);
                case BEDATATYPE.BEDT_UINT32: return typeof(uint);
                case BEDATATYPE.BEDT_INT64: return typeof(long);
                case BEDATATYPE.BEDT_UINT64: return typeof(ulong);
                case BEDATATYPE.BEDT_REAL: return typeof(float);
                case BEDATATYPE.BEDT_LREAL: return typeof(double);
                case BEDATATYPE.BEDT_BCD32: return typeof(uint);
                case BEDATATYPE.BEDT_BCD64: return typeof(ulong);
                case BEDATATYPE.BEDT_DATE_AND_TIME: return typeof(DateTime);
                case BEDATATYPE.BEDT_STRING: return typeof(string);
                default: throw new ArgumentOutOfRangeException("dataType", dataType, null);
            }
        }
    }
}
