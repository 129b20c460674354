using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Event data for undo events; it carries nothing beyond the event itself.
    /// </summary>
    public class UndoEventArgs : EventArgs
    {
    }
}
