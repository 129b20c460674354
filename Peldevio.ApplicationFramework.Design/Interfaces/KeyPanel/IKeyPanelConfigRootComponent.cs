using System.Drawing;

namespace Peldevio.ApplicationFramework.Interfaces.KeyPanel
{
    /// <summary>
    /// Key timing, the runtime cursor look, and the special characters for C1 to C4.
    /// </summary>
    public interface IKeyPanelConfigRootComponent
    {
        int KeyDelayTimeout { get; set; }
        int KeyRepeatTime { get; set; }
        Color RuntimeCursorColor { get; set; }
        int RuntimeCursorWidth { get; set; }
        string SpecialCharactersC1C4 { get; set; }
    }
}
