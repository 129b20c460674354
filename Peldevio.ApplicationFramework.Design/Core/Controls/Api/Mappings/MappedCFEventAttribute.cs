using System;

namespace Core.Controls.Api.Mappings
{
    /// <summary>An event that the runtime (CF) control raises too, so actions can be hooked to it.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class MappedCFEventAttribute : Attribute
    {
        public MappedCFEventAttribute(string eventName)
        {
            EventName = eventName;
        }

        public string EventName { get; }

        /// <summary>Several of these attributes sit on one class, so each must be its own.</summary>
        public override object TypeId => this;
    }
}
