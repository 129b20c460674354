using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Common.MessageLibrary
{
    /// <summary>
    /// One text of a message group: shown for every value from StartValue to EndValue (both included).
    /// Message holds the text in the current language; the library's ApplyLanguage sets it.
    /// </summary>
    public class MessageItem : ISupportInitialize
    {
        public string Name { get; set; }

        public string DisplayName { get; set; }

        public string GroupName { get; set; }

        public int StartValue { get; set; }

        public int EndValue { get; set; }

        public string Message { get; set; }

        public bool Matches(double value)
        {
            return value >= StartValue && value <= EndValue;
        }

        // An item is only a range and a text: nothing waits for the end of its initialization.
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
