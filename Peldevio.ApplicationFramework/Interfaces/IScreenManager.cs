namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Which screen the operator sees: showing a screen puts it in the main window (a popup screen opens over it)
    /// and adds it to the history that back and forward walk.
    /// </summary>
    public interface IScreenManager
    {
        /// <summary>The screen shown in the main window.</summary>
        Peldevio.ApplicationFramework.Controls.Controls.Form CurrentScreen { get; }

        void ShowScreen(Peldevio.ApplicationFramework.Controls.Controls.Form screen);

        /// <summary>Closes a popup screen; closing the screen in the main window goes back to the one before.</summary>
        void CloseScreen(Peldevio.ApplicationFramework.Controls.Controls.Form screen);

        void ActionBackScreen();

        void ActionForwardScreen();
    }
}
