/*
 * Keeps two process-wide lazy caches in static fields: the font family list taken from the
 * registered font service, and an observable collection of default font sizes. Each is built on
 * its first read and then returned as the same instance.
 */
using Peldevio.ApplicationFramework.Controls.PropertyAdapters.Appearance;
using Peldevio.ApplicationFramework.Interfaces;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Peldevio.ApplicationFramework.Controls.Font
{
    public class SystemFontInfo
    {
        static List<IFontFamilyListItem> familyList = null;
        
        public static List<IFontFamilyListItem> Fonts
        {
            get
            {
                if (familyList == null)
                {
                    var service = ServiceContainerCF.GetServiceSafe<IFontService>();
                    // With no service registered, this returns null and leaves the cache unset, so
                    // a later read tries the lookup again.
                    if (service == null)
                    {
                        return null;
                    }

                    familyList = service.FontFamilyListItems;
                }

                return familyList;
            }
        }

        static ObservableCollection<double> fontSizes = null;

        public static ObservableCollection<double> FontSizes
        {
            get
            {
                if (fontSizes == null)
                    fontSizes = new ObservableCollection<double>(AppearanceAdapter.DefaultFontSizes);

                return fontSizes;
            }
        }

        /// <summary>
        /// Same result as Fonts, including null when no font service is available.
        /// </summary>
        public static List<IFontFamilyListItem> GetFonts()
        {
            return Fonts;
        }
    }
}
