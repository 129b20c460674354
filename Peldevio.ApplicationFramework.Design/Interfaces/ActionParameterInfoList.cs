using Core.Api.Actions.Interfaces;
using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Interfaces
{
    /// <summary>
    /// Adds nothing to List; it only gives the list its own type name.
    /// </summary>
    public class ActionParameterInfoList : List<IActionParameterInfo>
    {
    }
}
