using Core.Api.ProjectTarget;
using System;

namespace Peldevio.ApplicationFramework.Interfaces.Events
{
    public class TargetChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Stores the target as given; null is not rejected.
        /// </summary>
        public TargetChangedEventArgs(ITarget targetInfo)
        {
            TargetInfo = targetInfo;
        }

        public ITarget TargetInfo { get; }
    }
}
