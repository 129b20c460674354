using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// An editing control that is ended with Apply or Cancel and reports validity.
    /// </summary>
    public interface IUserControl
    {
        bool Valid { get; }
        event EventHandler SelectionDone;
        void Apply();
        void Cancel();
    }
}
