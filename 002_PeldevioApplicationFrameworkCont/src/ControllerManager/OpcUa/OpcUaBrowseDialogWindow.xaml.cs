/*
 * A dialog window that shows an OPC UA item tree bound to the given view model and is owned by the
 * main window. The OK button and the namespace sync button both only set DialogResult to true, so
 * the result alone does not show which one was pressed.
 */
using System.Windows;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.ControllerManager.OpcUa
{
	/// <summary>
	/// Interaction logic for OpcUaBrowseDialogWindow.xaml
	/// </summary>
	public partial class OpcUaBrowseDialogWindow
	{
		public OpcUaBrowseDialogWindow(object viewmodel)
		{
			InitializeComponent();
			this.MakeMainWindowOwner();
			OpcUaItemsTreeView.DataContext = viewmodel;
		}

		private void m_OkButton_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
		}

		private void m_Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			DragMove();
		}

		private void m_SyncNamespace_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
		}
	}
}
