using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IFontService
    {
        /// <summary>
        /// Typed as a List, not read-only, so callers can change its contents.
        /// </summary>
        List<IFontFamilyListItem> FontFamilyListItems { get; }
    }
}
