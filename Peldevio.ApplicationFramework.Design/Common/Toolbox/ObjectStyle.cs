using System;
using System.Windows;
using System.Windows.Media;

namespace Peldevio.ApplicationFramework.Common.Toolbox
{
    /// <summary>A saved look (WPF style) for one type of screen object, with its preview.</summary>
    public class ObjectStyle
    {
        public Type Type { get; set; }

        public Style Style { get; set; }

        /// <summary>False when the style file could not be read.</summary>
        public bool IsStyleLoaded { get; set; }

        public string Description { get; set; }

        public string FilePath { get; set; }

        public ImageSource ImageSource { get; set; }
    }
}
