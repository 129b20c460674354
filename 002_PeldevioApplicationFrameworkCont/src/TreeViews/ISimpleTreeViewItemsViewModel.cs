using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.TreeViews
{
	/// <summary>
	/// Interface representing an item in a hierarchical tree of data.
	/// </summary>
	public interface ISimpleTreeViewItemsViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Gets the name of the item.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Gets the child-items of this item.
		/// </summary>
		ReadOnlyCollection<ISimpleTreeViewItemsViewModel> Children { get; }

		/// <summary>
		/// Gets whether this item is selected.
		/// </summary>
		bool IsSelected { get; }

		/// <summary>
		/// Gets whether this item is expanded.
		/// </summary>
		bool IsExpanded { get; }

		/// <summary>
		/// Gets or sets whether this item is checked.
		/// </summary>
		bool IsChecked { get; set; }

		/// <summary>
		/// Gets or sets whether this item is enabled.
		/// </summary>
		bool IsEnabled { get; set; }

		/// <summary>
		/// Gets this item's parent.
		/// </summary>
		ISimpleTreeViewItemsViewModel Parent { get; }

		/// <summary>
		/// Gets whether this item's children have been created.
		/// </summary>
		bool AreChildrenCreated { get; }

		/// <summary>
		/// Gets whether this item maintains the original hierarchy when generating new screens
		/// </summary>
		bool KeepStructure { get; }

		/// <summary>
		/// Gets or sets whether this item has "selected" items under it.
		/// </summary>
		bool HasSelectedItems { get; set; }
	}
}
