using System.CodeDom;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public interface IConditionAction : IMultiAction
    {
        /// <summary>A multi-action that runs its actions only when its condition holds (or always).</summary>
        bool Always { get; set; }
        CodeBinaryOperatorType ConditionOperator { get; set; }
        string ConditionValue { get; set; }
    }
}
