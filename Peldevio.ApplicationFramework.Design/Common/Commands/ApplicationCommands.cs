using System.Windows.Input;

namespace Peldevio.ApplicationFramework.Common.Commands
{
    /// <summary>The designer application's commands, run through the global command service.</summary>
    public static class ApplicationCommands
    {
        /// <summary>Opens the project whose file is the parameter.</summary>
        public static readonly RoutedUICommand Open = new RoutedUICommand("Open", "Open", typeof(ApplicationCommands));

        /// <summary>Adds a designer (project item) of the type that is the parameter.</summary>
        public static readonly RoutedUICommand AddDesigner = new RoutedUICommand("Add designer", "AddDesigner", typeof(ApplicationCommands));

        public static readonly RoutedUICommand ModifyScreenSizePosition = new RoutedUICommand("Modify screen size and position", "ModifyScreenSizePosition", typeof(ApplicationCommands));

        public static readonly RoutedUICommand StopModifyScreenSizePosition = new RoutedUICommand("Stop modifying screen size and position", "StopModifyScreenSizePosition", typeof(ApplicationCommands));

        public static RoutedUICommand Undo
        {
            get { return System.Windows.Input.ApplicationCommands.Undo; }
        }
    }
}
