namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// ScreenID is nullable, so a screen may have no ID; position and size use System.Drawing
    /// types.
    /// </summary>
    public interface IScreen
    {
        string Name { get; }
        string ScreenTitle { get; set; }
        ushort? ScreenID { get; set; }
        System.Drawing.Point ScreenPosition { get; set; }
        System.Drawing.Size ScreenSize { get; set; }
        bool ModalScreen { get; set; }
        bool PopupScreen { get; set; }
        SecurityGroups SecurityGroups { get; set; }
        ITemplateScreen TemplateScreen { get; set; }
    }
}
