using System.Collections.Generic;
using Core.Api.Actions.Interfaces;

namespace Core.Api.Service
{
    /// <summary>The actions hooked to an object's events.</summary>
    public class ActionList : List<IAction>
    {
    }
}
