using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Holds a chosen value as text and signals when the choice is made.
    /// </summary>
    public interface ISelection
    {
        string Value { get; set; }
        event EventHandler SelectionDone;
    }
}
