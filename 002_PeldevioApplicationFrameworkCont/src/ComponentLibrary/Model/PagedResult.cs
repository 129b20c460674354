/*
 * Holds one page of items together with its page number and the total page count.
 */
using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
    public class PagedResult<T>
    {
        public IEnumerable<T> Data { get; set; }
        public int TotalPages { get; set; }
        public int PageNumber { get; set; }
    }
}
