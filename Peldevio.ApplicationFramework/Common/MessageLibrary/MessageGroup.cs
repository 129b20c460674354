using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Common.MessageLibrary
{
    /// <summary>
    /// A named list of message items; a value is shown as the text of the first item whose range holds it.
    /// </summary>
    public class MessageGroup
    {
        private readonly List<MessageItem> m_Messages = new List<MessageItem>();

        public string Name { get; set; }

        public List<MessageItem> Messages
        {
            get { return m_Messages; }
        }

        /// <summary>The item whose range holds the value, or null when none does.</summary>
        public MessageItem GetMessageItem(double value)
        {
            return m_Messages.Find(item => item.Matches(value));
        }

        /// <summary>The text for the value in the current language; empty when no item holds the value.</summary>
        public string GetMessage(double value)
        {
            MessageItem item = GetMessageItem(value);
            return item == null ? string.Empty : item.Message ?? string.Empty;
        }
    }
}
