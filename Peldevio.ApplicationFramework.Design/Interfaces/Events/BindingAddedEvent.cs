namespace Peldevio.ApplicationFramework.Interfaces.Events
{
    /// <summary>
    /// Holds no data; only its type matters, as TEvent for IEventBrokerService.
    /// </summary>
    public class BindingAddedEvent
    {
    }
}
