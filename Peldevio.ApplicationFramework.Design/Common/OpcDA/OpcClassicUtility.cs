using Peldevio.ApplicationFramework.Interop.DataSource;

namespace Peldevio.ApplicationFramework.Common.OpcDA
{
    public static class OpcClassicUtility
    {
        /// <summary>
        /// The data type given to items found by browsing an OPC DA server, whose browse answers don't tell
        /// the type reliably: text, which shows any value.
        /// </summary>
        public static BEDATATYPE GetDefaultValueSinceTypesAreUnpredicatbleWhenBrowsing()
        {
            return BEDATATYPE.BEDT_STRING;
        }
    }
}
