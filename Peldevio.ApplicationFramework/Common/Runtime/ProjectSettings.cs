using System.Drawing;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Runtime
{
    /// <summary>The project's settings of the main window and input (filled by the Globals constructor).</summary>
    public class ProjectSettings
    {
        public string MainScreenTitle { get; set; }
        public bool Topmost { get; set; }
        public Point StartupLocation { get; set; }
        public bool MaximizeOnStartup { get; set; }
        public Size MainScreenSize { get; set; }
        public ScreenBorderStyle BorderStyle { get; set; }
        /// <summary>Milliseconds between two accepted touches.</summary>
        public int InputDelay { get; set; }
        public bool IsOnScreenKeyboardEnabled { get; set; }
        public string KeyboardLayoutName { get; set; }
        public TerminalGroup TerminalGroup { get; set; }
    }
}
