using System;

namespace Core.Api.Feature
{
    /// <summary>The designer's feature service: it also reports when a feature is switched on or off.</summary>
    public interface IFeatureSecurityServiceIde : IFeatureSecurityService
    {
        void SubscribeOnIsEnabledChanged<T>(EventHandler<IsEnabledChangedEventArgs> handler) where T : Peldevio.ApplicationFramework.Common.Features.Feature;

        void SubscribeOnIsEnabledChanged(Type featureType, EventHandler<IsEnabledChangedEventArgs> handler);

        void UnsubscribeOnIsEnabledChanged(Type featureType, EventHandler<IsEnabledChangedEventArgs> handler);
    }
}
