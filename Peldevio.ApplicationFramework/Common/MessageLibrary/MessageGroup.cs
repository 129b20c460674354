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

        /// <summary>The text (in the current language) of the first item whose range holds the value; empty when none does.</summary>
        public string GetMessage(double value)
        {
            MessageItem item = m_Messages.Find(message => message.Matches(value));
            return item == null || item.Message == null ? string.Empty : item.Message;
        }
    }
}
