namespace Peldevio.ApplicationFramework.Interfaces.Storage
{
    public class TextDescriptionGroupItemInfo
    {
        /// <summary>An item shown by name with a description, sorted into a group.</summary>
        public TextDescriptionGroupItemInfo(string name, string description, string group)
        {
            Name = name;
            Description = description;
            Group = group;
        }

        public string Name { get; }

        public string Description { get; }

        public string Group { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
