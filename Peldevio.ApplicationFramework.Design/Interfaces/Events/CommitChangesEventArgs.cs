using System;

namespace Peldevio.ApplicationFramework.Interfaces.Events
{
    /// <summary>
    /// Carries no data beyond the fact that the event was raised.
    /// </summary>
    public class CommitChangesEventArgs : EventArgs
    {
    }
}
