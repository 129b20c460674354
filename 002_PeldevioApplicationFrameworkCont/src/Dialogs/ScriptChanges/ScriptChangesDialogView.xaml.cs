/*
 * Code-behind for the script-changes window, which binds to a ScriptChangesDialogViewModel and
 * turns the Escape key into a close request on that view model.
 */
using System.Windows;
using System.Windows.Input;

namespace Peldevio.ApplicationFramework.Controls.Dialogs.ScriptChanges
{
	public partial class ScriptChangesDialogView : Window
	{
		public ScriptChangesDialogView()
		{
			this.InitializeComponent();
			this.MakeMainWindowOwner();
			this.PreviewKeyDown += this.ScriptChangesDialogView_PreviewKeyDown;
		}

		public ScriptChangesDialogView(ScriptChangesDialogViewModel scriptChangesDialogViewModel) : this()
		{
			this.DataContext = scriptChangesDialogViewModel;
		}

		#region Methods

		private void ScriptChangesDialogView_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				// If DataContext is null or another type, Escape does nothing; otherwise it only
				// sets IsClosed and never calls Close itself.
				ScriptChangesDialogViewModel viewModel = this.DataContext as ScriptChangesDialogViewModel;
				if (viewModel != null)
				{
					viewModel.IsClosed = true;
				}
			}
		}

		#endregion
	}
}
