namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>Icon-font characters that several ribbon groups show.</summary>
    public static class SharedImages
    {
        public const string BinarySwitchSelected = "\uE73A";
    }
}
