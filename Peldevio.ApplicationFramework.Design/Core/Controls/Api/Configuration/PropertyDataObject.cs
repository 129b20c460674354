using System;

namespace Core.Controls.Api.Configuration
{
    /// <summary>One copied property: its value, or its XAML where the value can't be copied as it is.</summary>
    [Serializable]
    public class PropertyDataObject
    {
        public PropertyDataObject(string propertyName, Type propertyType, Type sourceObjectType)
        {
            PropertyName = propertyName;
            PropertyType = propertyType;
            SourceObjectType = sourceObjectType;
        }

        public string PropertyName { get; }

        public Type PropertyType { get; }

        /// <summary>The type of the object the property was copied from.</summary>
        public Type SourceObjectType { get; }

        public object Value { get; set; }

        public string Xaml { get; set; }
    }
}
