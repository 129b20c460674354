using System;
using System.Collections.Generic;
using Core.Controls.Api.Bindings;
using Core.Controls.Api.Bindings.DataSources;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DataSourcesObservers;
using Peldevio.ApplicationFramework.Interfaces.StructuredTag.Services;
using Xunit;

namespace Peldevio.Tests.Controls002
{
    /// <summary>The data-source observers that keep the tag selectors up to date: when they tell of changed sources.</summary>
    public class DataSourceObserversTests : IDisposable
    {
        private readonly BindingService m_Bindings = new BindingService();
        private readonly StructuredTags m_StructuredTags = new StructuredTags();

        /// <summary>
        /// The fakes go into the shared service container for each test so the observer finds them.
        /// Dispose takes them out again so later tests never see them.
        /// </summary>
        public DataSourceObserversTests()
        {
            ServiceContainerCF.AddService<IBindingService>(m_Bindings);
            ServiceContainerCF.AddService<IStructuredTagService>(m_StructuredTags);
        }

        public void Dispose()
        {
            ServiceContainerCF.RemoveService<IBindingService>();
            ServiceContainerCF.RemoveService<IStructuredTagService>();
        }

        [Fact]
        public void SourceAndStructuredTagChangesAreToldOnlyWhileSomeoneListens()
        {
            var observer = new ActiveDesignerDataSourcesObserver();
            Assert.Equal(0, m_Bindings.Listeners);

            var senders = new List<object>();
            EventHandler handler = (s, e) => senders.Add(s);
            observer.DataSourcesUpdated += handler;
            observer.DataSourcesUpdated += handler;
            // The handler is added twice but the binding service still holds one subscription, so
            // the observer subscribes to it only once.
            Assert.Equal(1, m_Bindings.Listeners);

            m_Bindings.Change();
            m_StructuredTags.Switch();
            // Six senders: Change raises one event and Switch raises two, and each of the three
            // reaches both copies of the handler. The observer, not the fake service, is the
            // sender every time.
            Assert.Equal(new object[] { observer, observer, observer, observer, observer, observer }, senders);

            observer.DataSourcesUpdated -= handler;
            observer.DataSourcesUpdated -= handler;
            senders.Clear();
            m_Bindings.Change();
            m_StructuredTags.Switch();
            Assert.Empty(senders);
            // After both copies are removed, the observer has also left the binding service, and
            // no source change reaches the handler.
            Assert.Equal(0, m_Bindings.Listeners);
        }

        private sealed class BindingService : IBindingService
        {
            private EventHandler m_DataSourceChanged;

            /// <summary>
            /// Counts entries in the invocation list, so a double subscription would show as 2.
            /// </summary>
            public int Listeners => m_DataSourceChanged?.GetInvocationList().Length ?? 0;

            public event EventHandler DataSourceChanged { add { m_DataSourceChanged += value; } remove { m_DataSourceChanged -= value; } }

            public void Change() => m_DataSourceChanged?.Invoke(this, EventArgs.Empty);

            public IEnumerable<IDataSource> GetDataSources() => new IDataSource[0];

            public IEnumerable<IDataSource> GetArrayDataSources() => new IDataSource[0];

            public IEnumerable<IDataSource> GetDataSourcesForActiveDesigner() => new IDataSource[0];

            public BindingType GetBindingTypeForActiveDesigner() => BindingType.DataBinding;
        }

        private sealed class StructuredTags : IStructuredTagService
        {
            public bool StructuredTagsEnabled => true;

            public bool StructuredTagsVisualizationEnabled => true;

            public event EventHandler StructuredTagsEnabledChanged;

            public event EventHandler StructuredTagsVisualizationEnabledChanged;

            /// <summary>
            /// Raises both structured-tag events, and each must count as a data-source update.
            /// </summary>
            public void Switch()
            {
                StructuredTagsEnabledChanged?.Invoke(this, EventArgs.Empty);
                StructuredTagsVisualizationEnabledChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
