using System;
using System.Collections.Generic;

namespace Core.Controls.Api.AsmMeta
{
    /// <summary>Supplies designer metadata attributes for the types it supports.</summary>
    public interface IAttributeProvider
    {
        bool IsSupporting(Type type);

        IEnumerable<Attribute> ProvideFor(Type type);
    }
}
