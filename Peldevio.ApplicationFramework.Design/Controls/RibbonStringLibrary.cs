namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The icon-font characters of the contextual ribbon groups.</summary>
    public static class RibbonStringLibrary
    {
        public const string RibbonState_ContextualRibbonGroup_Picture_FontIconChangePicture = "\uEB9F";
    }
}
