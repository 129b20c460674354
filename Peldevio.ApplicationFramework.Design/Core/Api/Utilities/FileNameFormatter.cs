using System;
using System.Globalization;
using System.IO;
using System.Windows.Data;

namespace Core.Api.Utilities
{
    /// <summary>Shows a file by its name: a path becomes the file name without folder and extension.</summary>
    public class FileNameFormatter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var path = value as string;
            return string.IsNullOrEmpty(path) ? string.Empty : Path.GetFileNameWithoutExtension(path);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
