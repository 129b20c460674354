#region using directives

using System.IO;

#endregion



namespace Peldevio.ApplicationFramework.Controls.Symbol
{
    /// <summary>
    /// Utility functions that the different SymbolEditor views can use.
    /// </summary>
    public class SymbolHelper
    {
        /// <summary>
        /// Truncate string to given length using algorithm similar to .NET WinForms
        /// </summary>
        /// <param name="oldString">Input string that needs to be truncated.</param>
        /// <param name="finalLength">The final truncated string's length.</param>
        /// <returns>The truncated string, followed by "..." when truncation took place.</returns>
        public static string TruncateString(string oldString, int finalLength)
        {
            // Throws when oldString is null or when finalLength is negative, because Substring
            // rejects both.
            bool bTruncationNeeded = false;

            // If the final desired string length is less then the old's length, truncation is needed.
            if (finalLength < oldString.Length)
                bTruncationNeeded = true;

            // Make sure that the finalLength is never greater than the size of the string
            if (finalLength > oldString.Length)
                finalLength = oldString.Length;

            //Truncate the old string
            string truncatedString = oldString.Substring(0, finalLength);

            // The "..." is added after the cut, so the result is finalLength + 3 characters long.
            // Example: "Pressure" with 5 gives "Press...".
            if (bTruncationNeeded)
                truncatedString += "...";

            return truncatedString;
        }

        public static string GetSymbolName(string symbolPath)
        {
            // Lowercased, so paths that differ only in case or extension give the same name.
            // Example: "C:\Symbols\Pump.PNG" gives "pump".
            return Path.GetFileNameWithoutExtension(symbolPath).ToLower();
        }
    }
}
