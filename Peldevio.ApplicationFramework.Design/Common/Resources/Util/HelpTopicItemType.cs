namespace Peldevio.ApplicationFramework.Common.Resources.Util
{
    /// <summary>The designer's windows that have a help topic of their own.</summary>
    public enum HelpTopicItemType
    {
        ObjectBrowser
    }
}
