namespace Core.Api.Actions.Interfaces
{
    /// <summary>Where an action is hooked: the object (by name and path) and its event that triggers it.</summary>
    public interface IActionMethodInfo
    {
        string ObjectName { get; }

        string ObjectPath { get; }

        string EventName { get; set; }
    }
}
