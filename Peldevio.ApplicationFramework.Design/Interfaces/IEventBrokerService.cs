using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IEventBrokerService
    {
        /// <summary>Publishes events of a kind (TEvent) with their arguments to every subscriber of that kind.</summary>
        IDisposable Subscribe<TEvent, TEventArgs>(Action<TEventArgs> action, Predicate<TEventArgs> filter = null);
        void Publish<TEvent, TEventArgs>(TEventArgs args);
    }
}
