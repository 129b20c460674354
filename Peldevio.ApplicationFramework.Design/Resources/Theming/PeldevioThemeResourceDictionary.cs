using System.Windows;

namespace Peldevio.ApplicationFramework.Resources.Theming
{
    /// <summary>The resources of the designer's look; <see cref="Theme"/> is the look the designer runs with.</summary>
    public class PeldevioThemeResourceDictionary : ResourceDictionary
    {
        public static PeldevioTheme Theme { get; set; }
    }
}
