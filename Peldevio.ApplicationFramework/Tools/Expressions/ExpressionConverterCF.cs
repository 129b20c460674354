using System;
using Core.Controls.Api.Bindings.PropertyBinders;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Tools.Expressions
{
    /// <summary>
    /// Takes a data item's value through a named expression (one way: an expression result is not written back).
    /// </summary>
    public class ExpressionConverterCF : IValueConverterCF
    {
        private readonly string m_ExpressionName;

        public ExpressionConverterCF(string expressionName)
        {
            m_ExpressionName = expressionName;
        }

        public object Convert(object value, Type targetType)
        {
            return ExpressionManager.Evaluate(m_ExpressionName, new VariantValue(value));
        }

        public object ConvertBack(object value, Type targetType)
        {
            throw new NotSupportedException("The result of expression " + m_ExpressionName + " is not written back.");
        }
    }
}
