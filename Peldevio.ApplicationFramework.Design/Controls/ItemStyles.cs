namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>How the image/text lists and combo boxes show their items (the helper maps some styles to item templates).</summary>
    public enum ItemStyles
    {
        Text,
        ImageAndText,
        ImageAndTextAndDescription,
        TextAndDescription,
        Font,
        General,
        CheckBox,
        Flat,
        Full,
        ICON_TEXT,
        Large,
        Small,
        TitleAndDescription,
        Item3,
        TextCheckBox,
        Both
    }
}
