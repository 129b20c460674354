namespace Peldevio.ApplicationFramework.Resources.Fonts
{
    /// <summary>Characters of the <see cref="FontIconFamilies.FluentSystemIconsRegular"/> icon font.</summary>
    public static class FontIconCharacters
    {
        public const string TV_SENDTO24_REGULAR = "\uF7E5";
        public const string HEART_PULSE24_REGULAR = "\uF4A4";
    }
}
