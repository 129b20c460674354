namespace Core.Api.Actions.Interfaces
{
    public interface IAction
    {
        string Name { get; set; }

        IActionMethodInfo ActionMethodInfo { get; }

        /// <summary>While true the action raises no change notification (PropertyChanged) for its edits.</summary>
        bool SuppressChanged { get; set; }
    }
}
