namespace Peldevio.ApplicationFramework.Interfaces.Events
{
    /// <summary>
    /// Holds no data; its type alone keys the event in IEventBrokerService.
    /// </summary>
    public class BindingRemovedEvent
    {
    }
}
