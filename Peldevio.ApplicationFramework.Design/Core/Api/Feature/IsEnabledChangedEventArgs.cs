using System;

namespace Core.Api.Feature
{
    public class IsEnabledChangedEventArgs : EventArgs
    {
        public IsEnabledChangedEventArgs(bool isEnabled)
        {
            IsEnabled = isEnabled;
        }

        /// <summary>
        /// Set once by the constructor: the feature's state after the change.
        /// </summary>
        public bool IsEnabled { get; }
    }
}
