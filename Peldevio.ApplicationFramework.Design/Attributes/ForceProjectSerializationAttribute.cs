using System;

namespace Peldevio.ApplicationFramework.Attributes
{
    /// <summary>The property is written into the project even where the designer would leave it out.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ForceProjectSerializationAttribute : Attribute
    {
    }
}
