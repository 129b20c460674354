using System;

namespace Peldevio.ApplicationFramework.Common.MultiLanguage
{
    /// <summary>The texts of objects of this type can't be bound to text IDs.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class TextIDBlackListedAttribute : Attribute
    {
    }
}
