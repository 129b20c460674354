using System;

namespace Core.Controls.Api.Mappings
{
    /// <summary>A property that the runtime (CF) control has too, with its type there.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class MappedCFPropertyAttribute : Attribute
    {
        public MappedCFPropertyAttribute(string propertyName, Type propertyType)
        {
            PropertyName = propertyName;
            PropertyType = propertyType;
        }

        public string PropertyName { get; }

        public Type PropertyType { get; }

        /// <summary>Several of these attributes sit on one class, so each must be its own.</summary>
        public override object TypeId => this;
    }
}
