/*
 * Turns a bound ElementObject into an icon string from FontIconHelper for one-way bindings. It
 * first looks up the object's TypeName with an empty fallback. If that finds nothing, it looks up
 * the type name of the control held by a PeldevioWindowsFormsHost, with the converter parameter as
 * the fallback.
 */
using Peldevio.ApplicationFramework.Controls.ObjectBrowser;
using System;
using System.Globalization;
using System.Windows.Data;

namespace Peldevio.ApplicationFramework.Controls.Font.Converters
{
    public class FontIconLookupConverter: IValueConverter
    {
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return "";
            ElementObject obj = value as ElementObject;
            if (obj == null)
                return "";

            string hint = "";
            string parameterStr = parameter as string;
            if (parameterStr != null)
                hint = parameterStr;
            PeldevioWindowsFormsHost.PeldevioWindowsFormsHost host;
            if (!string.IsNullOrWhiteSpace(obj.TypeName))
            {
                string icon = FontIconHelper.GetToolboxItemIcon(obj.TypeName, "");
                // An empty result means no icon matched TypeName, so the hosted control's type is
                // tried next.
                if (icon != "")
                    return icon;
            }

            host = obj.Element as PeldevioWindowsFormsHost.PeldevioWindowsFormsHost;
            // With no host or no hosted control, the parameter hint is returned, or "" if none was
            // given.
            if (host?.Control == null)
                return hint;
            return FontIconHelper.GetToolboxItemIcon(host.Control.GetType().Name, hint);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
