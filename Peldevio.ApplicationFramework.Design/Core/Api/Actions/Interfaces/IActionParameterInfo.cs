using System;

namespace Core.Api.Actions.Interfaces
{
    /// <summary>One parameter of an action: its type, and the value or the tag that supplies it.</summary>
    public interface IActionParameterInfo
    {
        string ParameterName { get; }

        Type ParameterType { get; }

        string ParameterTypeAlias { get; }

        object Value { get; set; }

        string TagName { get; set; }
    }
}
