using System;

namespace Core.Api.Feature
{
    /// <summary>Tells whether a feature is switched on.</summary>
    public interface IFeatureSecurityService
    {
        bool IsActivated<T>() where T : Peldevio.ApplicationFramework.Common.Features.Feature;

        bool IsActivated(Type featureType);
    }
}
