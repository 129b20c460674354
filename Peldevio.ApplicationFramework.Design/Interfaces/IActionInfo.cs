namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IActionInfo
    {
        string Name { get; }
        /// <summary>
        /// Separate from Name; IActionService.GetActionInfo takes an action name as its key.
        /// </summary>
        string ActionName { get; }
        string GroupName { get; }
    }
}
