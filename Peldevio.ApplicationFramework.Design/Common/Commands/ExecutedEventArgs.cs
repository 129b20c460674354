using System;

namespace Peldevio.ApplicationFramework.Common.Commands
{
    /// <summary>A command has run with this parameter.</summary>
    public class ExecutedEventArgs : EventArgs
    {
        public ExecutedEventArgs(object parameter)
        {
            Parameter = parameter;
        }

        public object Parameter { get; private set; }
    }
}
