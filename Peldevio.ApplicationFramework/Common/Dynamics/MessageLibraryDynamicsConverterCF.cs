using System;
using Core.Controls.Api.Bindings.PropertyBinders;
using Peldevio.ApplicationFramework.Common.MessageLibrary;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>
    /// Shows a tag's value as the text of the message group item whose range holds it (in the current language);
    /// a value that no item holds shows as empty text.
    /// </summary>
    public class MessageLibraryDynamicsConverterCF : IValueConverterCF
    {
        public string MessageLibraryGroupName { get; set; }

        public MessageLibraryGroupResolver MessageLibraryGroupResolver { get; set; }

        private MessageGroup Group
        {
            get { return (MessageLibraryGroupResolver ?? new MessageLibraryGroupResolver()).Resolve(MessageLibraryGroupName); }
        }

        public object Convert(object value, Type targetType)
        {
            double number;
            MessageGroup group = Group;
            if (group == null || !DynamicsValue.TryGetNumber(value, out number))
                return string.Empty;
            return group.GetMessage(number);
        }

        /// <summary>A text back to the start value of the item showing it; null when no item shows it.</summary>
        public object ConvertBack(object value, Type targetType)
        {
            MessageGroup group = Group;
            string text = value == null ? null : value.ToString();
            MessageItem item = group == null ? null : group.Messages.Find(m => m.Message == text);
            return item == null ? null : DynamicsValue.ToSourceValue(item.StartValue, targetType);
        }
    }
}
