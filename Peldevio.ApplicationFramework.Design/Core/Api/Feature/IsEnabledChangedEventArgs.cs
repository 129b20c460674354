using System;

namespace Core.Api.Feature
{
    public class IsEnabledChangedEventArgs : EventArgs
    {
        public IsEnabledChangedEventArgs(Type featureType, bool isEnabled)
        {
            FeatureType = featureType;
            IsEnabled = isEnabled;
        }

        public Type FeatureType { get; }

        public bool IsEnabled { get; }
    }
}
