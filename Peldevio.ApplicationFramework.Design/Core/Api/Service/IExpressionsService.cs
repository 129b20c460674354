using System.Collections.Generic;
using Peldevio.ApplicationFramework.Interfaces;

namespace Core.Api.Service
{
    /// <summary>The project's expressions and the global expression library.</summary>
    public interface IExpressionsService
    {
        IEnumerable<IExpression> Expressions { get; }

        IEnumerable<string> ExpressionGroups { get; }

        IEnumerable<IExpression> UserGlobalExpressions { get; }

        IEnumerable<IExpression> AllGlobalExpressions { get; }

        IEnumerable<string> LibraryExpressionGroups { get; }

        void AddExpression(IExpression expression);

        /// <summary>
        /// Takes the old expression and its replacement, not a changed copy of one.
        /// </summary>
        void EditExpression(IExpression expression, IExpression newExpression);

        void EditExpressionScript(IExpression expression);

        void DeleteExpression(string name);

        /// <summary>
        /// Global expressions are saved and deleted apart from the project's own.
        /// </summary>
        void SaveGlobalExpression(IExpression expression);

        void DeleteGlobalExpression(IExpression expression);
    }
}
