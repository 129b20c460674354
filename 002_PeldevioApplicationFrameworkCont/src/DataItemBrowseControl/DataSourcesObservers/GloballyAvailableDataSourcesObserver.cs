/*
 * Supplies all globally available data sources, queried from the binding service on every access.
 * The DataSourcesObserver base raises update notifications and handles disposal. The parameterless
 * constructor resolves both services from the service container.
 */
using Core.Controls.Api.Bindings;
using Core.Controls.Api.Bindings.DataSources;
using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers
{
    public class GloballyAvailableDataSourcesObserver : DataSourcesObserver
    {
        public GloballyAvailableDataSourcesObserver() : base()
        {
        }
        public GloballyAvailableDataSourcesObserver(IBindingService bindingService, Core.Api.Utilities.ILazy<Peldevio.ApplicationFramework.Interfaces.StructuredTag.Services.IStructuredTagService> structuredTagService) : base(bindingService, structuredTagService)
        {
        }

        public override IEnumerable<IDataSource> DataSources => BindingService.GetDataSources();
    }
}
