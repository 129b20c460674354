using Peldevio.ApplicationFramework.Common.MessageLibrary;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>Finds a message group by name in the project's message libraries (its TextLibrary).</summary>
    public class MessageLibraryGroupResolver
    {
        public MessageGroup Resolve(string groupName)
        {
            foreach (Peldevio.ApplicationFramework.Common.MessageLibrary.MessageLibrary library in Peldevio.ApplicationFramework.Common.MessageLibrary.MessageLibrary.Libraries)
            {
                MessageGroup group = library.GetGroup(groupName);
                if (group != null)
                    return group;
            }
            return null;
        }
    }
}
