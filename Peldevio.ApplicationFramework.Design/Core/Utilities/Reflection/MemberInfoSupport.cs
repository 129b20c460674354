using System;
using System.Linq.Expressions;

namespace Core.Utilities.Reflection
{
    public static class MemberInfoSupport
    {
        /// <summary>The name of the property that the expression reads, e.g. item => item.Label gives "Label".</summary>
        public static string ExtractPropertyName<T, TProperty>(Expression<Func<T, TProperty>> propertyExpression)
        {
            Expression body = propertyExpression.Body;
            // A value-type property read as object arrives wrapped in a Convert, e.g. x =>
            // (object)x.Count.
            if (body is UnaryExpression unary)
            {
                body = unary.Operand;
            }
            var member = body as MemberExpression;
            if (member == null)
            {
                throw new ArgumentException("The expression does not read a property.", nameof(propertyExpression));
            }
            // Only the last member is named (x => x.A.B gives "B"), and a field is accepted too.
            return member.Member.Name;
        }
    }
}
