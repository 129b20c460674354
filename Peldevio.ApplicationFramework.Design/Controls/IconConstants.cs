namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The icons of the touch controls: their icon-font characters and their large images.</summary>
    public static class IconConstants
    {
        public const string TouchComboBox = "\uE70D";
        public const string TouchListBox = "\uE8FD";
        public const string TouchComboBoxBig = "pack://application:,,,/Resources;component/Images/ControlsIde/Ribbon/TouchComboBox32.png";
        public const string TouchListBoxBig = "pack://application:,,,/Resources;component/Images/ControlsIde/Ribbon/TouchListBox32.png";
    }
}
