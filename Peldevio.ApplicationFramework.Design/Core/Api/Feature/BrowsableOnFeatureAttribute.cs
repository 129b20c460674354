using System;

namespace Core.Api.Feature
{
    /// <summary>The property is shown only while its feature is switched on.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class BrowsableOnFeatureAttribute : Attribute
    {
        public BrowsableOnFeatureAttribute(Type featureType)
        {
            FeatureType = featureType;
        }

        public Type FeatureType { get; }

        /// <summary>The property grid follows the feature when it is switched on or off later.</summary>
        public bool FollowFeatureEnabled { get; set; }

        public bool BrowsableOnAccess { get; set; }
    }
}
