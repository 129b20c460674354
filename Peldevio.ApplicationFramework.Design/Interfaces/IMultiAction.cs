using Core.Api.Actions.Interfaces;
using Core.Api.Service;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IMultiAction : IAction
    {
        /// <summary>An action that runs the actions it holds, in order.</summary>
        ActionList Actions { get; }
        /// <summary>The single action it holds when it holds just one, else itself.</summary>
        IAction Flatten();
    }
}
