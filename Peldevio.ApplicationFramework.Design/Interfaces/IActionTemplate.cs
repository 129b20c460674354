namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IActionTemplate
    {
        /// <summary>A ready-made set of actions that the action service can apply to an object.</summary>
    }
}
