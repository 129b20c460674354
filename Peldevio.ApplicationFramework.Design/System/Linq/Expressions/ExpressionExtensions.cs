using Peldevio.ApplicationFramework.Common.Data;

namespace System.Linq.Expressions
{
    public static class ExpressionExtensions
    {
        /// <summary>The name of the property in "() => Property" (a value-type property comes wrapped in a conversion).</summary>
        public static string GetPropertyName<T>(this Expression<Func<T>> propertyExpression)
        {
            string name = NotifyPropertyChangedHelper.GetPropertyName(propertyExpression);
            if (name == null)
                throw new ArgumentException("The expression does not name a property.", "propertyExpression");
            return name;
        }
    }
}
