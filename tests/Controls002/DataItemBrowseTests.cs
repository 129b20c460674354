using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Core.Api.GlobalReference;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Controls.Bindings;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.Builders;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.DevExpress;
using Peldevio.ApplicationFramework.Controls.DataLogger;
using Peldevio.ApplicationFramework.Controls.OpcClient.Bindings;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Interfaces.StructuredTag.Services;
using Xunit;

namespace Peldevio.Tests.Controls002
{
    /// <summary>Tag browsing: the tag list's view models, their order and filter, the log item tree and the binding-added observer.</summary>
    public class DataItemBrowseTests : IDisposable
    {
        public void Dispose()
        {
            ServiceContainerCF.RemoveService<IGlobalReferenceService>();
        }

        [Fact]
        public void TagsAreSortedWithNumbersInOrderAndFilteredByTheirShownName()
        {
            BindingSourceDescriptionViewModel.ClearCache();
            BindingSourceDescriptionViewModel tag10 = Tag("Tag10"), tag2 = Tag("Tag2"), level = Tag("level");
            var list = new ArrayList { tag10, tag2, level };

            list.Sort(new BindingSourceDescriptionViewModelBaseComparer { PropertyName = "Name" });
            Assert.Equal(new[] { "level", "Tag2", "Tag10" }, list.Cast<BindingSourceDescriptionViewModel>().Select(t => t.Name));
            list.Sort(new BindingSourceDescriptionViewModelBaseComparer { PropertyName = "Name", SortDirection = ListSortDirection.Descending });
            Assert.Equal(new[] { "Tag10", "Tag2", "level" }, list.Cast<BindingSourceDescriptionViewModel>().Select(t => t.Name));

            Assert.True(tag10.IsMatch("TAG1"));
            Assert.False(tag2.IsMatch("Tag1"));
            Assert.ThrowsAny<Exception>(() => new BindingSourceDescriptionViewModelBaseComparer { PropertyName = "FullName" }.Compare(tag2, level));
        }

        [Fact]
        public void OneViewModelStandsForATagUntilTheCacheIsCleared()
        {
            var first = Tag("Tank.Level");
            Assert.Same(first, Tag("Tank.Level"));

            BindingSourceDescriptionViewModel.ClearCache();
            var fresh = Tag("Tank.Level");
            Assert.NotSame(first, fresh);
            Assert.Equal(first, fresh);
            Assert.Same(fresh, Tag("Tank.Level"));
        }

        [Fact]
        public void ALogItemIsChosenByItsFullNameAndItsLoggerOpens()
        {
            ServiceContainerCF.AddService<IGlobalReferenceService>(new Loggers());
            var tree = new LogItemTreeViewViewModel();
            tree.SelectedLogItem = "Logger2.Flow";
            var logger2 = tree.DataLoggers[1];
            Assert.True(tree.IsLogItemSelected);
            Assert.True(logger2.IsExpanded);
            Assert.True(logger2.LogItems.Single().IsSelected);

            // Deselecting the item in the tree clears the choice; a name no logger holds chooses nothing.
            logger2.LogItems.Single().IsSelected = false;
            Assert.Equal(string.Empty, tree.SelectedLogItem);
            Assert.False(tree.IsLogItemSelected);
            tree.DataLoggers[0].LogItems[0].IsSelected = true;
            Assert.Equal("Logger1.Level", tree.SelectedLogItem);
            tree.SelectedLogItem = "Logger3.Level";
            Assert.False(tree.IsLogItemSelected);
        }

        [Fact]
        public void BindingsAddedWhileTheSelectionChangesAreNotPassedOn()
        {
            var selection = new Selection();
            var broker = new Broker();
            BindingEventArgs first = new BindingEventArgs(null, null), skipped = new BindingEventArgs(null, null), second = new BindingEventArgs(null, null);
            var added = new List<BindingEventArgs>();
            using (var observer = new BindingAddedEventObserver(selection, broker))
            {
                observer.BindingAdded += (s, e) => added.Add(e);
                broker.Publish<BindingAddedEvent, BindingEventArgs>(first);
                selection.Changing();
                broker.Publish<BindingAddedEvent, BindingEventArgs>(skipped);
                selection.Changed();
                broker.Publish<BindingAddedEvent, BindingEventArgs>(second);
                Assert.Equal(new[] { first, second }, added);
            }
            Assert.Null(broker.Subscriber);
        }

        [Fact]
        public void ATagNameWithADotIsHierarchical()
        {
            var builder = new BindingSourceDescriptionRepresentationBuilder(null);
            Assert.True(builder.IsHierarchical(new[] { DataItemBindingSourceDescription.Create("Tank.Level") }));
            Assert.False(builder.IsHierarchical(new[] { DataItemBindingSourceDescription.Create("Level") }));
        }

        [Fact]
        public void TheOpcAliasEditorTakesTheAliasItemRegisteredUnderItsName()
        {
            using (var editor = new OpcAliasEditor())
                Assert.NotNull(editor.Properties);
        }

        [Fact]
        public void AnOpcAliasItemMadeInCodeHasItsSearchButton()
        {
            Assert.Contains(new OpcAliasGridCombobox().Buttons, b => b.Caption == "Search");
        }

        [Fact]
        public async System.Threading.Tasks.Task AnIndexedTagWhoseParentIsNotListedStaysInTheTree()
        {
            var tree = (await new BindingSourceDescriptionRepresentationBuilder(new StructuredTags()).BuildTreeAsync(
                new[] { "Tank.Level", "Pump", "Pump.Speed" }.Select(DataItemBindingSourceDescription.Create))).Cast<HierarchicalBindingSourceDescriptionViewModel>().ToList();
            Assert.Equal(new[] { "Pump", "Tank.Level" }, tree.Select(n => n.Name));
            Assert.Equal("Speed", tree[0].Children.Single().Name);
        }

        private static BindingSourceDescriptionViewModel Tag(string name) =>
            BindingSourceDescriptionViewModel.Create(DataItemBindingSourceDescription.Create(name));

        private sealed class Loggers : IGlobalReferenceService
        {
            public T[] GetObjects<T>(bool includeUnavailable = true) where T : class =>
                new object[] { new Logger("Logger1", "Level", "Pressure"), new Logger("Logger2", "Flow") }.OfType<T>().ToArray();

            public T GetObject<T>(string fullName) where T : class => null;

            public bool Exists(string fullName) => false;
        }

        private sealed class Logger : IDataLogger, ILogItem
        {
            public Logger(string name, params string[] items)
            {
                Name = name;
                LogItems = items.Select(i => (ILogItem)new Logger(i) { FullName = name + "." + i }).ToList();
            }

            public string Name { get; }
            public string FullName { get; private set; }
            public IEnumerable<ILogItem> LogItems { get; }
        }

        /// <summary>The host's structured tag settings with expressions on (indexed tags grouped under their parent).</summary>
        private sealed class StructuredTags : IStructuredTagService, ILazy<IStructuredTagService>
        {
            public IStructuredTagService Value => this;
            public bool StructuredTagsEnabled => true;
            public bool StructuredTagsVisualizationEnabled => false;
            public event EventHandler StructuredTagsEnabledChanged { add { } remove { } }
            public event EventHandler StructuredTagsVisualizationEnabledChanged { add { } remove { } }
        }

        private sealed class Selection : IGlobalSelectionService
        {
            public event EventHandler SelectionChanging;
            public event EventHandler SelectionChanged;
            public void Changing() => SelectionChanging?.Invoke(this, EventArgs.Empty);
            public void Changed() => SelectionChanged?.Invoke(this, EventArgs.Empty);
            public object PrimarySelection => null;
            public ICollection GetSelectedComponents() => new object[0];
            public bool IsAllSelectedObjectsOfType<T>() => false;
        }

        /// <summary>The host's event broker, holding the one binding-added subscriber; the lazy service is the broker itself.</summary>
        private sealed class Broker : IEventBrokerService, ILazy<IEventBrokerService>, IDisposable
        {
            public Action<BindingEventArgs> Subscriber;
            public IEventBrokerService Value => this;

            public IDisposable Subscribe<TEvent, TEventArgs>(Action<TEventArgs> action, Predicate<TEventArgs> filter = null)
            {
                Subscriber = (Action<BindingEventArgs>)(object)action;
                return this;
            }

            public void Dispose() => Subscriber = null;
            public void Publish<TEvent, TEventArgs>(TEventArgs args) => Subscriber?.Invoke((BindingEventArgs)(object)args);
        }
    }
}
