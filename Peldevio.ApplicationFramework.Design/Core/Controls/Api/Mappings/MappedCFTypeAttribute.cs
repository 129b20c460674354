using System;

namespace Core.Controls.Api.Mappings
{
    /// <summary>The runtime (CF) control class that a designer object becomes in the generated program.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MappedCFTypeAttribute : Attribute
    {
        public MappedCFTypeAttribute(Type cfType)
        {
            CFType = cfType;
        }

        public Type CFType { get; }
    }
}
