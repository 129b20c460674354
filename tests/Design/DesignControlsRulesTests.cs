using System;
using System.Collections.Generic;
using System.ComponentModel;
using Core.Controls.Api.Bindings.DataSources;
using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Controls.NavigationControls;
using Peldevio.ApplicationFramework.Controls.OpcClient.Bindings;
using Peldevio.ApplicationFramework.Controls.PropertyAdapters.Appearance;
using Peldevio.ApplicationFramework.Interfaces;
using Xunit;

namespace Peldevio.Tests.Design
{
    /// <summary>The rules of the design-time controls and helpers that 002's editors and ribbon groups rest on.</summary>
    public class DesignControlsRulesTests
    {
        [Fact]
        public void SortableListKeepsItsItemsInTheOrderOfTheSortProperty()
        {
            // Items added before a sort property is set are reordered once it is set. The test
            // relies on nothing else to trigger the sort.
            var list = new SortableBindingList<INavigationInfo>();
            list.Add(new NavigationInfo { Text = "c" });
            list.Add(new NavigationInfo { Text = "a" });
            list.Add(new NavigationInfo { Text = "b" });
            list.SortPropertyName = "Text";
            Assert.Equal(new[] { "a", "b", "c" }, new[] { list[0].Text, list[1].Text, list[2].Text });
        }

        [Fact]
        public void FontSizesStepThroughTheOfferedSizesAndStopAtTheEnds()
        {
            // 13 is between offered sizes, so it steps to the nearest offered size on each side.
            Assert.True(AppearanceAdapter.TryGetDecreasedFontSize(13, out double smaller));
            Assert.Equal(12, smaller);
            Assert.True(AppearanceAdapter.TryGetIncreasedFontSize(13, out double larger));
            Assert.Equal(14, larger);
            // 8 and 72 are the ends. Past an end the call returns false and hands back the given
            // size unchanged.
            Assert.False(AppearanceAdapter.TryGetDecreasedFontSize(8, out double unchanged));
            Assert.Equal(8, unchanged);
            Assert.False(AppearanceAdapter.TryGetIncreasedFontSize(72, out unchanged));
        }

        [Fact]
        public void NumberRulesOfTheRibbonInputs()
        {
            // A tick count is accepted only inside its range.
            Assert.Equal(18, 20.Between(2, 18));
            // Out-of-range values are clamped to the nearer bound rather than rejected: 20 gives
            // 18, 0 gives 2.
            Assert.Equal(2, 0.Between(2, 18));
            Assert.Equal(5, 5.Between(2, 18));
            // A time zone id or pin code is parsed only when it is digits alone.
            Assert.True("0123".AllDigits());
            Assert.False("12a".AllDigits());
            // Empty text has no digits, so it is never parsed.
            Assert.False("".AllDigits());
        }

        [Fact]
        public void DisposingReleasesTheObjectOrTheItemsOfACollection()
        {
            // Items that are not disposable, like the string, are skipped without failing the
            // call.
            var items = new List<object> { new Disposable(), "text", new Disposable() };
            items.DisposeDisposable();
            Assert.All(items.FindAll(i => i is Disposable), i => Assert.True(((Disposable)i).IsDisposed));

            var single = new Disposable();
            ((object)single).DisposeDisposable();
            Assert.True(single.IsDisposed);
        }

        [Fact]
        public void UnnamedBindingTargetPropertyIsTheDefaultPropertyAndSourcesAreEqualByName()
        {
            // A type without a DefaultProperty attribute has no default property.
            Assert.Null(new object().GetDefaultProperty());
            var withDefault = new BoundTarget();
            Assert.Equal("Value", withDefault.GetDefaultProperty());
            // A null property name falls back to the target's default property. A given name is
            // kept as it is.
            Assert.Equal("Value", ((string)null).OrDefaultPropertyIfNull(withDefault));
            Assert.Equal("Text", "Text".OrDefaultPropertyIfNull(withDefault));

            // Separately created descriptions with the same name are equal.
            Assert.Equal(DataItemBindingSourceDescription.Create("Tag1"), DataItemBindingSourceDescription.Create("Tag1"));
            // Equal names do not make descriptions of different kinds equal.
            Assert.NotEqual<BindingSourceDescription>(DataItemBindingSourceDescription.Create("Tag1"), new StructuredBindingSourceDescription("Tag1", "Tag1"));
        }

        private sealed class Disposable : IDisposable
        {
            public bool IsDisposed { get; private set; }

            public void Dispose()
            {
                IsDisposed = true;
            }
        }

        [DefaultProperty("Value")]
        private sealed class BoundTarget
        {
            public int Value { get; set; }
        }
    }
}
