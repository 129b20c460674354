using System.Collections.Generic;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Common.MessageLibrary
{
    /// <summary>
    /// Base of a project's text library: its message groups, found by name by the message library converters.
    /// Every library created is listed in Libraries until it is disposed.
    /// </summary>
    public class MessageLibrary : Component
    {
        private static readonly List<MessageLibrary> s_Libraries = new List<MessageLibrary>();
        private readonly List<MessageGroup> m_Groups = new List<MessageGroup>();

        public MessageLibrary()
        {
            lock (s_Libraries)
                s_Libraries.Add(this);
        }

        public static MessageLibrary[] Libraries
        {
            get { lock (s_Libraries) return s_Libraries.ToArray(); }
        }

        public List<MessageGroup> Groups
        {
            get { return m_Groups; }
        }

        /// <summary>The group of that name, or null.</summary>
        public MessageGroup GetGroup(string name)
        {
            return m_Groups.Find(group => group.Name == name);
        }

        /// <summary>Connects the library's data bindings; the base library has none.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void ConnectDataBindings()
        {
        }

        /// <summary>
        /// Sets the texts of the items for the current language; the generated library overrides it. Called on
        /// every library when the language changes (MultiLanguageResourceManager.ChangeLanguage).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void ApplyLanguage()
        {
        }

        protected override void Dispose(bool disposing)
        {
            lock (s_Libraries)
                s_Libraries.Remove(this);
            base.Dispose(disposing);
        }
    }
}
