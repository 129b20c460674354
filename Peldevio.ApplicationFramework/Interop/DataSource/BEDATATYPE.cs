namespace Peldevio.ApplicationFramework.Interop.DataSource
{
    /// <summary>The data types of a controller's tags.</summary>
    public enum BEDATATYPE
    {
        BEDT_INT8,
        BEDT_UINT8,
        BEDT_INT16,
        BEDT_UINT16,
        BEDT_INT32,
        BEDT_UINT32,
        BEDT_INT64,
        BEDT_UINT64,
        BEDT_REAL,
        BEDT_LREAL,
        BEDT_BCD32,
        BEDT_BCD64,
        BEDT_DATE_AND_TIME,
        BEDT_STRING,
        // The callers' other spellings of these types.
        BEDATATYPE_STRING = BEDT_STRING,
        BEDATATYPE_DATETIME = BEDT_DATE_AND_TIME
    }
}
