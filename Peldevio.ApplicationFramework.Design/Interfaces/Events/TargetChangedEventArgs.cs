using System;

namespace Peldevio.ApplicationFramework.Interfaces.Events
{
    public class TargetChangedEventArgs : EventArgs
    {
    }
}
