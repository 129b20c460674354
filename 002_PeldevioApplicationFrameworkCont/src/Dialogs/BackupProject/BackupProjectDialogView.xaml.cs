using System.Windows;
using System.Windows.Input;

namespace Peldevio.ApplicationFramework.Controls.Dialogs.BackupProject
{
	/// <summary>
	/// Dialog for selecting the backup project.
	/// </summary>
	public partial class BackupProjectDialogView : Window
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="BackupProjectDialogView"/> class.
		/// </summary>
		public BackupProjectDialogView()
		{
			this.InitializeComponent();
			// The owner is the active window rather than the main window, so this dialog can open
			// over another dialog.
			this.MakeActiveWindowOwner();
			this.PreviewKeyDown += this.SelectBackupProjectDialogView_PreviewKeyDown;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BackupProjectDialogView"/> class.
		/// </summary>
		/// <param name="backupProjectDialogViewModel">The back up project dialog view model.</param>
		public BackupProjectDialogView(BackupProjectDialogViewModel backupProjectDialogViewModel) : this()
		{
			this.DataContext = backupProjectDialogViewModel;
		}
		#endregion


		#region Methods

		/// <summary>
		/// Called when [preview key down].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
		private void SelectBackupProjectDialogView_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// Closing goes through the view model's IsClosed, so it has no effect unless a
			// BackupProjectDialogViewModel is the DataContext.
			if (e.Key == Key.Escape)
			{
				BackupProjectDialogViewModel viewModel = this.DataContext as BackupProjectDialogViewModel;
				if (viewModel != null)
				{
					viewModel.IsClosed = true;
				}
			}
		}
		#endregion
	}
}
