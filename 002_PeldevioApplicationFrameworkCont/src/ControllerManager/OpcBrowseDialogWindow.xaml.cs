/*
 * A dialog window for browsing OPC items. It wraps a tree view and forwards its root URL and
 * multi-select setting to that tree. Pressing OK copies the tree's current selection into
 * SelectedItemNames and closes the window. Before the dialog is shown, SelectItemName can
 * preselect an item by walking a dot-separated path through the tree. Dragging with the left mouse
 * button anywhere on the window moves it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Controls.ControllerManager.OpcTreeView;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.ControllerManager
{
	/// <summary>
	/// Interaction logic for OpcBrowseDialogWindow.xaml
	/// </summary>
	public partial class OpcBrowseDialogWindow
	{
		private const char PathDelimiter = '.';

		public OpcBrowseDialogWindow(string opcRootUrl)
		{
			InitializeComponent();
			SelectedItemNames = new List<IOpcItem>();
			OpcRootUrl = opcRootUrl;
		}

		public string OpcRootUrl
		{
			get { return m_OpcBrowseTreeView.OpcRootUrl; }
			set { m_OpcBrowseTreeView.OpcRootUrl = value; }
		}

		public bool MultiSelect
		{
			get { return m_OpcBrowseTreeView.MultiSelect; }
			set { m_OpcBrowseTreeView.MultiSelect = value; }
		}

		private void m_OkButton_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
			SetSelectedItemNames();
			Close();
		}

		private void SetSelectedItemNames()
		{
			// The list is cleared first so that it holds only the selection from the latest
			// confirmation.
			SelectedItemNames.Clear();
			SelectedItemNames.AddRange(m_OpcBrowseTreeView.SelectedItems);
		}

		public IList<IOpcItem> SelectedItemNames { get; private set; }

		/// <summary>
		/// Matches each dot-separated segment against DisplayName, one level at a time, and selects
		/// and expands every node it passes. For example, "Line.Motor.Speed" finds the group
		/// "Line", moves into its SubItems, does the same for "Motor", and returns true when
		/// "Speed" is a leaf. Nodes already passed stay selected and expanded even when the method
		/// returns false.
		/// </summary>
		public bool SelectItemName(string name)
		{
			if (string.IsNullOrEmpty(name))
			{
				return false;
			}
			var itemNames = name.Split(PathDelimiter);
			if (itemNames.Length == 0)
			{
				return false;
			}
			var opcItems = m_OpcBrowseTreeView.OpcItems;
			if (opcItems.Count == 0)
			{
				return false;
			}
			for (int i = 0; i < itemNames.Length; i++)
			{
				var nameToSearch = itemNames[i];
				// Only the first node at this level with a matching DisplayName is followed, so a
				// duplicate name further down that level is never reached.
				var item = opcItems.FirstOrDefault(x => x.DisplayName == nameToSearch);
				if (item == null)
				{
					return false;
				}
				item.IsSelected = true;
				item.IsExpanded = true;
				if (item is OpcGroupItem)
				{
					// The path must end on a leaf, so a group matched by the last segment counts
					// as a failure.
					if (i == itemNames.Length - 1)
					{
						return false;
					}
					opcItems = (item as OpcGroupItem).SubItems;
				}
				else return i == itemNames.Length - 1;
			}
			return false;
		}

		private void m_Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			DragMove();
		}
	}
}
