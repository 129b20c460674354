namespace Peldevio.ApplicationFramework.Common.Alias.Entities
{
    /// <summary>One alias value of a screen's alias instance.</summary>
    public class AliasValueCF
    {
        public AliasValueCF(string name, string value)
        {
            Name = name;
            Value = value;
        }

        /// <summary>The alias name, as the screen's bindings name it.</summary>
        public string Name { get; set; }

        /// <summary>What the alias stands for in this instance (e.g. the name of a tag).</summary>
        public string Value { get; set; }
    }
}
