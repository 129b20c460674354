using System;
using Microsoft.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Controls
{
    /* Peldevio Custom Control */
    /* 
     * Work Around:
     * There is a issue on DateTimeUpDown
     * Double click on the DateTimeUpDown cause stack overflow if only click on the "increment" or "decrement" glyph will not generate exception.
     * Work around it by reassign the text to " " if the value is string.Empty
     */
    public class PeldevioDateTimeUpDown : DateTimeUpDown
    {
        private const string EmptyTextReplacement = " ";

        /// <summary>
        /// Null or empty text is replaced with a single space before the base handler runs, so the
        /// base control never processes an empty string, which avoids the stack overflow on double
        /// click.
        /// </summary>
        protected override void OnTextChanged(string previousValue, string currentValue)
        {
            if (string.IsNullOrEmpty(currentValue))
            {
                currentValue = EmptyTextReplacement;
            }

            base.OnTextChanged(previousValue, currentValue);
        }
    }
}
