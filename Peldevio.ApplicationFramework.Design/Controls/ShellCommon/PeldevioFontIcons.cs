namespace Peldevio.ApplicationFramework.Controls.ShellCommon
{
    /// <summary>The icon-font characters of the shell's commands.</summary>
    public static class PeldevioFontIcons
    {
        public const string Copy = "\uE8C8";
        public const string Delete = "\uE74D";
    }
}
