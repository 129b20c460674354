namespace Peldevio.ApplicationFramework.Common.Resources.Util
{
    /// <summary>The help topic (help ID) of a designer window.</summary>
    public static class HelpTopicMapper
    {
        public static string GetHelpTopicId(HelpTopicItemType itemType)
        {
            switch (itemType)
            {
                case HelpTopicItemType.ObjectBrowser:
                    return "object-browser";
                default:
                    return null;
            }
        }
    }
}
