namespace Peldevio.ApplicationFramework.Controls.Utilities
{
    /// <summary>The user's IDE preferences that controls follow: the colour theme's name (e.g. "neosharp"), set by the host; null until then.</summary>
    public static class UserPreference
    {
        public static string ThemeName { get; set; }
    }
}
