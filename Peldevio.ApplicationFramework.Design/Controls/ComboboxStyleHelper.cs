using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Data;

namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>Sets up a combo box to list its items grouped by their Group and sorted by group and name.</summary>
    public class ComboboxStyleHelper
    {
        private const string c_GroupPropertyName = "Group";
        private const string c_NamePropertyName = "Name";

        public void SetupGroupStyleAndSort(ComboBox comboBox)
        {
            comboBox.GroupStyle.Clear();
            comboBox.GroupStyle.Add(GroupStyle.Default);
            // The item collection keeps its group and sort descriptions when the items source changes.
            comboBox.Items.GroupDescriptions.Clear();
            comboBox.Items.GroupDescriptions.Add(new PropertyGroupDescription(c_GroupPropertyName));
            comboBox.Items.SortDescriptions.Clear();
            comboBox.Items.SortDescriptions.Add(new SortDescription(c_GroupPropertyName, ListSortDirection.Ascending));
            comboBox.Items.SortDescriptions.Add(new SortDescription(c_NamePropertyName, ListSortDirection.Ascending));
        }
    }
}
