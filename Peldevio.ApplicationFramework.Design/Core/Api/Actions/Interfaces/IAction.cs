namespace Core.Api.Actions.Interfaces
{
    public interface IAction
    {
        string Name { get; set; }

        IActionMethodInfo ActionMethodInfo { get; }
    }
}
