using System;

namespace Core.Component.Api.ComponentModel
{
    /// <summary>How a designer shows in the designer's function list: its name and group (texts, or keys of a resource), and its icon.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class DesignerPresentationAttribute : Attribute
    {
        public string FunctionDisplayName { get; set; }

        public string GroupDisplayName { get; set; }

        /// <summary>The assembly and base name of the resource that holds the display names, when they are keys.</summary>
        public string TextResourceAssembly { get; set; }

        public string TextResourceName { get; set; }

        public string FontFamilyBaseUriString { get; set; }

        public string FontFamilyName { get; set; }

        public string FontIconUniCodeCharacter { get; set; }
    }
}
