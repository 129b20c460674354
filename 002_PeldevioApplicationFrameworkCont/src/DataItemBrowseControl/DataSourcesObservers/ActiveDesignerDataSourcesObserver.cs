/*
 * Supplies the data sources of the active designer, read from the binding service on every access.
 * Change notification and disposal come from the DataSourcesObserver base class. The parameterless
 * constructor takes both services from the service container.
 */
using Core.Controls.Api.Bindings;
using Core.Controls.Api.Bindings.DataSources;
using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers
{
    public class ActiveDesignerDataSourcesObserver : DataSourcesObserver
    {
        public ActiveDesignerDataSourcesObserver() : base()
        {
        }
        public ActiveDesignerDataSourcesObserver(IBindingService bindingService, Core.Api.Utilities.ILazy<Peldevio.ApplicationFramework.Interfaces.StructuredTag.Services.IStructuredTagService> structuredTagService) : base(bindingService, structuredTagService)
        {
        }
        public override IEnumerable<IDataSource> DataSources => BindingService.GetDataSourcesForActiveDesigner();
    }
}
