using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public class UserControlValidDataEventArgs : EventArgs
    {
        public UserControlValidDataEventArgs(bool valid)
        {
            Valid = valid;
        }

        public bool Valid { get; }
    }
}
