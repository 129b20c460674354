using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.NavigationControls
{
    /// <summary>One entry of a navigation control: the screen it opens, its text and image, and the script it runs.</summary>
    public class NavigationInfo : INavigationInfo
    {
        public string Text { get; set; }

        public string ScreenName { get; set; }

        public string ImageName { get; set; }

        public object Image { get; set; }

        public object ScriptInfo { get; set; }
    }
}
