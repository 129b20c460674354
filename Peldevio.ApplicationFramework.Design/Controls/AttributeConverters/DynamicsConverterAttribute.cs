using System;

namespace Peldevio.ApplicationFramework.Controls.AttributeConverters
{
    /// <summary>Describes a dynamics converter for the dynamics editors: its name, description and the type name of its editor.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DynamicsConverterAttribute : Attribute
    {
        public DynamicsConverterAttribute(string name, string description, string typeName)
        {
            Name = name;
            Description = description;
            TypeName = typeName;
        }

        public string Name { get; private set; }

        public string Description { get; private set; }

        /// <summary>The assembly-qualified type name of the editor control.</summary>
        public string TypeName { get; private set; }
    }
}
