namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// ScreenID is nullable, so a screen item may have no ID.
    /// </summary>
    public interface IScreenDesignerProjectItem : IDesignerProjectItem
    {
        string DependentUpon { get; }
        bool IsPopUp { get; set; }
        bool PreloadAtRuntimeStartup { get; set; }
        ushort? ScreenID { get; set; }
        ITemplateScreen TemplateScreen { get; set; }
    }
}
