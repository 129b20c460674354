using Core.Api.Actions.Interfaces;

namespace Core.Api.Service
{
    /// <summary>Recognises actions of older projects that the action editors no longer support.</summary>
    public interface ILegacyActionService
    {
        bool IsLegacyAction(IAction action);

        /// <summary>The value of the action's legacy parameter, or null when it has none.</summary>
        object LegacyActionParameterInfoValue(IAction action);
    }
}
