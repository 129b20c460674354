using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Peldevio.ApplicationFramework.Common.Data
{
    /// <summary>Raises PropertyChanged on behalf of an owner that can't derive from NotifyPropertyChanged.</summary>
    public class NotifyPropertyChangedHelper
    {
        private readonly object m_Sender;

        public NotifyPropertyChangedHelper(object sender)
        {
            m_Sender = sender;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void FirePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(m_Sender, new PropertyChangedEventArgs(propertyName));
        }

        public void FirePropertyChanged<T>(Expression<Func<T>> property)
        {
            FirePropertyChanged(GetPropertyName(property));
        }

        /// <summary>
        /// The member name that a lambda (() => X, x => x.X) reads, through a boxing conversion too;
        /// null when the lambda reads no member.
        /// </summary>
        public static string GetPropertyName(LambdaExpression property)
        {
            Expression body = property.Body;
            UnaryExpression unary = body as UnaryExpression;
            if (unary != null && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
                body = unary.Operand;
            MemberExpression member = body as MemberExpression;
            return member == null ? null : member.Member.Name;
        }
    }
}
