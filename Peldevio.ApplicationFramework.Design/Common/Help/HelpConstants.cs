namespace Peldevio.ApplicationFramework.Common.Help
{
    public static class HelpConstants
    {
        /// <summary>The topic of the help's main page; "xx" stands for the language folder.</summary>
        public const string MainPage = "xx/reference-manual";
    }
}
