using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Reports whether a control's data is valid, together with the object selected at that moment.
    /// </summary>
    public class UserControlValidDataEventArgs : EventArgs
    {
        public UserControlValidDataEventArgs(bool valid, object selectedObject)
        {
            Valid = valid;
            SelectedObject = selectedObject;
        }

        public bool Valid { get; }

        public object SelectedObject { get; }
    }
}
