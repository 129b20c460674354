namespace System.Linq.Expressions
{
    public static class ExpressionExtensions
    {
        /// <summary>The name of the property in "() => Property" (a value-type property comes wrapped in a conversion).</summary>
        public static string GetPropertyName<T>(this Expression<Func<T>> propertyExpression)
        {
            Expression body = propertyExpression.Body;
            UnaryExpression conversion = body as UnaryExpression;
            if (conversion != null && conversion.NodeType == ExpressionType.Convert)
                body = conversion.Operand;
            MemberExpression member = body as MemberExpression;
            if (member == null)
                throw new ArgumentException("The expression does not name a property.", "propertyExpression");
            return member.Member.Name;
        }
    }
}
