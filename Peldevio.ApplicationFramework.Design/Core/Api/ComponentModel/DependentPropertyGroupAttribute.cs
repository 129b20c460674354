using System;

namespace Core.Api.ComponentModel
{
    /// <summary>Properties of one group depend on each other; they are copied together, in SortOrder.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DependentPropertyGroupAttribute : Attribute
    {
        public DependentPropertyGroupAttribute(string groupName, int sortOrder)
        {
            GroupName = groupName;
            SortOrder = sortOrder;
        }

        public string GroupName { get; }

        public int SortOrder { get; }
    }
}
