using System;
using Core.Controls.Api.Bindings.PropertyBinders;
using Peldevio.ApplicationFramework.Common.Enumerators;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.Expressions;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>
    /// Shows, hides, enables or blinks an object from a data item's value: true when the value (taken through the named
    /// expression first, if one is named) equals <see cref="TrueValue"/>.
    /// </summary>
    public class BoolDynamicsConverterCF : IValueConverterCF
    {
        private static readonly BoolDynamicsConverterCF s_TrueValueOne = new BoolDynamicsConverterCF("", 1);

        public BoolDynamicsConverterCF(string expressionName, int trueValue)
        {
            ExpressionName = expressionName;
            TrueValue = trueValue;
        }

        public BoolDynamicsConverterCF(string expressionName, BooleanOperator trueValue)
            : this(expressionName, (int)trueValue)
        {
        }

        /// <summary>True when the value is 1 (or true).</summary>
        public static BoolDynamicsConverterCF TrueValueOne
        {
            get { return s_TrueValueOne; }
        }

        public string ExpressionName { get; private set; }

        public int TrueValue { get; private set; }

        public bool UsesExpression
        {
            get { return !string.IsNullOrEmpty(ExpressionName); }
        }

        public object Convert(object value, Type targetType)
        {
            VariantValue variant = new VariantValue(value);
            if (UsesExpression)
                variant = ExpressionManager.Evaluate(ExpressionName, variant);
            double number;
            return DynamicsValue.TryGetNumber(variant, out number) && number == TrueValue;
        }

        /// <summary>True back to <see cref="TrueValue"/>; null (nothing to write) otherwise or through an expression.</summary>
        public object ConvertBack(object value, Type targetType)
        {
            if (UsesExpression || !(value is bool) || !(bool)value)
                return null;
            return DynamicsValue.ToSourceValue(TrueValue, targetType);
        }
    }
}
