using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Peldevio.ApplicationFramework.Controls.DataGrids;
using Peldevio.ApplicationFramework.Controls.TextIdBrowser;
using Peldevio.ApplicationFramework.Interfaces;
using Xunit;

namespace Peldevio.Tests.Controls002
{
    /// <summary>
    /// The text-ID browser's grid, built as its popup builds it: one column for the id, the default text and each
    /// language, shown in the order of the full column list, each row a proxy of a text-ID view model.
    /// </summary>
    public class TextIdGridTests
    {
        private readonly Dictionary<string, PropertyDescriptor> m_Columns = new Dictionary<string, PropertyDescriptor>();

        public TextIdGridTests()
        {
            m_Columns["Id"] = new DynamicPropertyDescriptor<TextIdResourceItemViewModel, uint>("Id", t => t.Id, (t, v) => t.Id = v, null, null, t => t.Id);
            // The fifth argument lists the view-model properties whose change this column reports.
            // The Id column lists none, so a changed Id raises nothing for its row.
            m_Columns["Default"] = new DynamicPropertyDescriptor<TextIdResourceItemViewModel, string>("Default", t => t.DefaultText, (t, v) => t.DefaultText = v, null, new[] { "DefaultText" }, (string)null);
            // Since C# 5 each pass gets its own language variable, so every column keeps its own
            // language in the getter and setter.
            foreach (var language in new[] { "English", "German" })
                m_Columns[language] = new DynamicPropertyDescriptor<TextIdResourceItemViewModel, string>(language, t => t.GetTranslation(language), (t, v) => t.SetTranslation(language, v), null, null, language);
        }

        [Fact]
        public void ColumnsKeepTheirPlaceAndCellsReadAndWriteTheTextIds()
        {
            var items = new[] { Item(12, "Stop", "Halt"), Item(3, "Start", "Start") };
            // The grid starts with Id and German only. The comparer gets the full column list, so
            // a column added later is placed by that list, not at the end.
            var grid = new DynamicDataGridSource<TextIdResourceItemViewModel>(
                items.Select(i => new TextIdResourceItemViewModel(i)), new[] { m_Columns["Id"], m_Columns["German"] },
                PropertyChangedListeningMode.AutomaticByINotifyPropertyChangedInterface, new ColumnOrderComparer(m_Columns.Keys.ToList()));

            grid.AddPropertyDescriptor(m_Columns["Default"]);
            // Default lands between Id and German, not after German.
            Assert.Equal(new[] { "Id", "Default", "German" }, grid.DynamicCollection.GetItemProperties(null).Cast<PropertyDescriptor>().Select(c => c.Name));

            // Writing through the column changes the wrapped item's LanguageValues.
            m_Columns["German"].SetValue(grid.UnwrappedItems[0], "Anhalten");
            Assert.Equal("Anhalten", items[0].LanguageValues["German"]);
            // Row 3 has no English entry, so the cell reads null.
            Assert.Null(m_Columns["English"].GetValue(grid.UnwrappedItems[1]));

            // A row tells of a change to the columns that show the changed value.
            var told = new List<string>();
            ((INotifyPropertyChanged)grid.DynamicCollection[0]).PropertyChanged += (s, e) => told.Add(e.PropertyName);
            grid.UnwrappedItems[0].DefaultText = "Stop!";
            grid.UnwrappedItems[0].Id = 13;
            // Only "Default": DefaultText is listed for the Default column, and the Id column
            // lists nothing.
            Assert.Equal(new[] { "Default" }, told);
        }

        [Fact]
        public void RowsSortByColumnsAndAreRemovedByTheirTextIds()
        {
            var items = new[] { Item(12, "Stop", null), Item(3, "Start", null), Item(7, "Start", null) }.Select(i => new TextIdResourceItemViewModel(i)).ToList();
            var grid = new DynamicDataGridSource<TextIdResourceItemViewModel>(items, m_Columns.Values);

            grid.DynamicCollection.Sort(
                System.Tuple.Create(m_Columns["Default"], ListSortDirection.Ascending), System.Tuple.Create(m_Columns["Id"], ListSortDirection.Descending));
            // Default ascending puts the two "Start" rows (7, 3) before "Stop" (12). Id descending
            // then orders 7 before 3.
            Assert.Equal(new uint[] { 7, 3, 12 }, grid.UnwrappedItems.Select(t => t.Id));

            // Remove takes the view model, not the row proxy. items[1] is id 3 and items[0] is id
            // 12.
            grid.Remove(items[1]);
            Assert.Equal(new uint[] { 7, 12 }, grid.UnwrappedItems.Select(t => t.Id));
            grid.RemoveRange(new[] { items[0] });
            Assert.Equal(new uint[] { 7 }, grid.UnwrappedItems.Select(t => t.Id));
        }

        private static ITextIDResourceItem Item(uint id, string text, string german)
        {
            var item = new TextId { TextID = id, ReferenceValue = text };
            // A null text leaves no German entry, so that cell reads null.
            if (german != null)
                item.LanguageValues["German"] = german;
            return item;
        }

        private sealed class TextId : ITextIDResourceItem
        {
            public uint TextID { get; set; }
            public object ReferenceValue { get; set; }
            public IDictionary<string, object> LanguageValues { get; } = new Dictionary<string, object>();
        }
    }
}
