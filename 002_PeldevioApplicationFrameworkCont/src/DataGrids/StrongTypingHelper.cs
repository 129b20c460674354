/*
 * Gets the PropertyInfo named by a lambda, either () => obj.Prop or x => x.Prop. Each overload
 * accepts a bare member access or one wrapped in a Convert node, and throws ArgumentException for
 * anything else.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
    /// <summary>
    /// Provides methods for simplifying strong typing in many scenarios.
    /// </summary>
    internal class StrongTypingHelper
    {
        public static PropertyInfo GetPropertyInfo<T>(Expression<Func<T>> propertyRefExpr)
        {
            MemberExpression memberExpression = propertyRefExpr.Body as MemberExpression;
            if (memberExpression != null)
            {
                // "as" yields null rather than throwing when the member is a field, not a
                // property.
                return memberExpression.Member as PropertyInfo;
            }

            // A Convert node appears when the property's type differs from the lambda's result,
            // e.g. an int property read as Func<object>.
            if (propertyRefExpr.Body.NodeType == ExpressionType.Convert)
            {
                memberExpression = ((UnaryExpression)propertyRefExpr.Body).Operand as MemberExpression;
                if (memberExpression != null)
                {
                    return memberExpression.Member as PropertyInfo;
                }
            }

            // The expression text is passed as the exception's parameter name.
            throw new ArgumentException("Expression must be a property reference!", propertyRefExpr.ToString());
        }

        public static PropertyInfo GetPropertyInfo<T0, T1>(Expression<Func<T0, T1>> expr)
        {
            MemberExpression memberExpression = expr.Body as MemberExpression;
            if (memberExpression != null)
            {
                // Unlike the other overload, a field here throws InvalidCastException instead of
                // returning null.
                return (PropertyInfo)memberExpression.Member;
            }

            if (expr.Body.NodeType == ExpressionType.Convert)
            {
                memberExpression = ((UnaryExpression)expr.Body).Operand as MemberExpression;
                if (memberExpression != null)
                {
                    return (PropertyInfo)memberExpression.Member;
                }
            }

            throw new ArgumentException("Expression must be a property reference!", expr.ToString());
        }
    }
}
