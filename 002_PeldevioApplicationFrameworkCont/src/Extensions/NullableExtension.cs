/*
 * Markup extension that turns a type argument into its Nullable<T> type; given typeof(int) it
 * returns typeof(int?).
 */
namespace Peldevio.ApplicationFramework.Controls.Extensions
{
    #region Using Directives

    using System;
    using System.Windows.Markup;

    #endregion

    public class NullableExtension : MarkupExtension
    {
        #region Fields

        private readonly Type _typeArgument;

        #endregion

        #region Constructors and Destructor

        public NullableExtension(Type typeArgument)
        {
            _typeArgument = typeArgument;
        }

        #endregion

        #region Methods

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // MakeGenericType throws an ArgumentException for a reference type or an already
            // nullable type, because Nullable<T> needs a non-nullable value type.
            return typeof(Nullable<>).MakeGenericType(new[] { _typeArgument });
        }

        #endregion
    }
}
