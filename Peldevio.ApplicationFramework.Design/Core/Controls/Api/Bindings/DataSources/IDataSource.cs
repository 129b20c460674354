using System.Collections.Generic;

namespace Core.Controls.Api.Bindings.DataSources
{
    /// <summary>A group of binding sources, e.g. the tags of a controller.</summary>
    public interface IDataSource
    {
        string Name { get; }

        bool IsDefault { get; }

        bool IsAddSupported { get; }

        ICollection<BindingSourceDescription> Items { get; }

        /// <summary>Creates a new source of this data source with the given name (e.g. a new tag).</summary>
        BindingSourceDescription AddNew(string name);
    }
}
