using System.Windows;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IScreen
    {
        string Name { get; }
        string ScreenTitle { get; set; }
        ushort? ScreenID { get; set; }
        Point ScreenPosition { get; set; }
        Size ScreenSize { get; set; }
        bool ModalScreen { get; set; }
        bool PopupScreen { get; set; }
        SecurityGroups SecurityGroups { get; set; }
        ITemplateScreen TemplateScreen { get; set; }
    }
}
