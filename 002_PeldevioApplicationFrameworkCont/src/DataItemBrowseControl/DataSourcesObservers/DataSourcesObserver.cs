/*
 * Base for observers that expose a set of data sources and raise DataSourcesUpdated when the
 * binding service reports a data-source change, or when the structured tag service reports that
 * tags or tag visualization were switched. Subscriptions to those service events are made lazily:
 * the first handler added hooks all three, and removing the last handler unhooks them. An observer
 * with no listeners therefore holds no service subscriptions. Subclasses only choose which data
 * sources to return, and disposing unhooks the service events and drops every handler.
 */
using Core.Controls.Api.Bindings;
using Core.Controls.Api.Bindings.DataSources;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Interfaces.StructuredTag.Services;
using System;
using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers
{
    public abstract class DataSourcesObserver : IDataSourcesObserver, IDisposable
    {
        private readonly IBindingService bindingService;
        /// <summary>
        /// The lazy service is resolved only when the event is subscribed, unsubscribed or disposed
        /// with handlers present, so constructing an observer does not force it to be created.
        /// </summary>
        private readonly Core.Api.Utilities.ILazy<IStructuredTagService> structuredTagServiceLazy;
        private EventHandler dataSourcesUpdated;

        protected DataSourcesObserver() : this(
            ServiceContainerCF.GetService<IBindingService>(),
            ServiceContainerCF.GetServiceLazy<IStructuredTagService>())
        {
        }

        protected DataSourcesObserver(IBindingService bindingService,
            Core.Api.Utilities.ILazy<IStructuredTagService> structuredTagService)
        {
            Assert.IsNotNull(bindingService, "Service not provided.");
            Assert.IsNotNull(structuredTagService, "Service not provided.");

            this.bindingService = bindingService;
            this.structuredTagServiceLazy = structuredTagService;
        }

        protected IBindingService BindingService => bindingService;

        public abstract IEnumerable<IDataSource> DataSources { get; }

        public event EventHandler DataSourcesUpdated
        {
            add
            {
                // A null delegate means no current handlers, so this is the first subscriber and
                // the service events are hooked here once.
                if (dataSourcesUpdated == null)
                {
                    bindingService.DataSourceChanged += OnInstanceBindingServiceDataSourceChanged;
                    structuredTagServiceLazy.Value.StructuredTagsEnabledChanged
                        += OnInstanceBindingServiceDataSourceChanged;
                    structuredTagServiceLazy.Value.StructuredTagsVisualizationEnabledChanged
                        += OnInstanceBindingServiceDataSourceChanged;
                }
                dataSourcesUpdated += value;
            }
            remove
            {
                dataSourcesUpdated -= value;
                // This is checked after the removal, so the service events are unhooked only once
                // the last handler has gone.
                if (dataSourcesUpdated == null)
                {
                    structuredTagServiceLazy.Value.StructuredTagsEnabledChanged
                        -= OnInstanceBindingServiceDataSourceChanged;
                    bindingService.DataSourceChanged -= OnInstanceBindingServiceDataSourceChanged;
                    structuredTagServiceLazy.Value.StructuredTagsVisualizationEnabledChanged
                        -= OnInstanceBindingServiceDataSourceChanged;
                }
            }
        }

        private void OnInstanceBindingServiceDataSourceChanged(object sender, EventArgs e)
        {
            // All three service events funnel here and are forwarded through Fire with this
            // observer as sender and the original arguments.
            dataSourcesUpdated.Fire(this, e);
        }

        private void ExecuteDispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unhooks the service events and clears the handlers.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (dataSourcesUpdated != null)
                {
                    structuredTagServiceLazy.Value.StructuredTagsEnabledChanged
                        -= OnInstanceBindingServiceDataSourceChanged;
                    structuredTagServiceLazy.Value.StructuredTagsVisualizationEnabledChanged
                        -= OnInstanceBindingServiceDataSourceChanged;
                }
                // The binding service event is always unhooked, while the structured tag events
                // are unhooked only when handlers exist, so disposing never creates the lazy
                // service.
                bindingService.DataSourceChanged -= OnInstanceBindingServiceDataSourceChanged;
                dataSourcesUpdated = null;
            }
        }

        void IDisposable.Dispose()
        {
            ExecuteDispose();
        }
    }
}
