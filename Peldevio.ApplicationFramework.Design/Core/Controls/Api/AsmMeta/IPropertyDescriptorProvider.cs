using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Core.Controls.Api.AsmMeta
{
    /// <summary>Supplies the property descriptors of the types it supports, built on the parent's.</summary>
    public interface IPropertyDescriptorProvider
    {
        bool IsSupporting(Type type);

        IEnumerable<PropertyDescriptor> ProvideFor(Type type, ICustomTypeDescriptor parent);
    }
}
