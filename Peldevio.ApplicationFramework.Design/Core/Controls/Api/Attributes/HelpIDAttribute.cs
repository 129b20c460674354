using System;

namespace Core.Controls.Api.Attributes
{
    /// <summary>The help page of a class.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HelpIDAttribute : Attribute
    {
        public HelpIDAttribute(string helpId)
        {
            // The ID is stored as given; nothing checks that a page exists.
            HelpId = helpId;
        }

        public string HelpId { get; }
    }
}
