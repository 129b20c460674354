using System;
using System.Collections.Generic;
using Core.Controls.Api.Bindings.DataSources;

namespace Core.Controls.Api.Bindings
{
    /// <summary>The project's data sources (tags, expressions, data loggers ...) that objects can be bound to.</summary>
    public interface IBindingService
    {
        event EventHandler DataSourceChanged;

        IEnumerable<IDataSource> GetDataSources();

        IEnumerable<IDataSource> GetArrayDataSources();

        IEnumerable<IDataSource> GetDataSourcesForActiveDesigner();

        BindingType GetBindingTypeForActiveDesigner();
    }
}
