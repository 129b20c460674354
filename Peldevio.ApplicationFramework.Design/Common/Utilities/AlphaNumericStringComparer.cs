using System;
using System.Collections;
using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    /// <summary>
    /// Orders strings as people read them: runs of digits compare by their number ("Tag2" before
    /// "Tag10"), the rest case-insensitively; null comes first.
    /// </summary>
    public class AlphaNumericStringComparer : IComparer<string>, IComparer
    {
        public static readonly AlphaNumericStringComparer Instance = new AlphaNumericStringComparer();

        public int Compare(string x, string y)
        {
            if (ReferenceEquals(x, y))
                return 0;
            if (x == null)
                return -1;
            if (y == null)
                return 1;

            int i = 0, j = 0;
            while (i < x.Length && j < y.Length)
            {
                if (char.IsDigit(x[i]) && char.IsDigit(y[j]))
                {
                    int startX = i, startY = j;
                    while (i < x.Length && char.IsDigit(x[i])) i++;
                    while (j < y.Length && char.IsDigit(y[j])) j++;
                    int result = CompareNumbers(x.Substring(startX, i - startX), y.Substring(startY, j - startY));
                    if (result != 0)
                        return result;
                }
                else
                {
                    int result = char.ToUpperInvariant(x[i]).CompareTo(char.ToUpperInvariant(y[j]));
                    if (result != 0)
                        return result;
                    i++;
                    j++;
                }
            }
            int lengthResult = (x.Length - i).CompareTo(y.Length - j);
            return lengthResult != 0 ? lengthResult : string.CompareOrdinal(x, y);
        }

        public int Compare(object x, object y)
        {
            return Compare(x == null ? null : x.ToString(), y == null ? null : y.ToString());
        }

        /// <summary>Digit runs of any length: fewer significant digits is the smaller number.</summary>
        private static int CompareNumbers(string a, string b)
        {
            string trimmedA = a.TrimStart('0'), trimmedB = b.TrimStart('0');
            if (trimmedA.Length != trimmedB.Length)
                return trimmedA.Length.CompareTo(trimmedB.Length);
            int result = string.CompareOrdinal(trimmedA, trimmedB);
            return result != 0 ? result : a.Length.CompareTo(b.Length);
        }
    }
}
