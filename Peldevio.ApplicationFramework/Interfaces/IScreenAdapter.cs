using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>What the project's code does with a screen: show it, close it, and hear when it opens or closes.</summary>
    public interface IScreenAdapter
    {
        /// <summary>The screen itself.</summary>
        Peldevio.ApplicationFramework.Controls.Controls.Form AdaptedObject { get; }

        /// <summary>Makes the screen the one shown in the main window (a popup screen opens over it).</summary>
        void Show();

        void Close();

        /// <summary>Raised each time the screen is shown.</summary>
        event EventHandler Opened;

        /// <summary>Raised each time the screen stops being shown.</summary>
        event EventHandler Closed;
    }
}
