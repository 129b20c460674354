namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// One navigation entry; Image and ScriptInfo are untyped, so callers must cast them.
    /// </summary>
    public interface INavigationInfo
    {
        string Text { get; set; }
        string ScreenName { get; set; }
        string ImageName { get; set; }
        object Image { get; set; }
        object ScriptInfo { get; set; }
    }
}
