using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public class UserControlValidDataEventArgs : EventArgs
    {
    }
}
