using System;

namespace Core.Controls.Api.Script
{
    /// <summary>The adapter class through which scripts reach the object.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ScriptAdapterAttribute : Attribute
    {
        public ScriptAdapterAttribute(Type adapterType)
        {
            AdapterType = adapterType;
        }

        public Type AdapterType { get; }
    }
}
