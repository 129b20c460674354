using System.Windows;
using System.Windows.Input;

namespace Peldevio.ApplicationFramework.Controls.Dialogs.Rename
{
	/// <summary>
	/// Dialog for getting a new name.
	/// </summary>
	public partial class RenameDialogView : Window
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="RenameDialogView"/> class.
		/// </summary>
		public RenameDialogView()
		{
			this.InitializeComponent();
			this.MakeMainWindowOwner();
			// Focus and selection wait for Loaded because the text box cannot take focus before
			// the window is shown.
			this.Loaded += delegate
			{
				this.m_NewNameTextBox.Focus();
				// Selecting the existing text lets typing replace it at once; an empty box only
				// gets focus.
				if (!string.IsNullOrEmpty(this.m_NewNameTextBox.Text))
				{
					this.m_NewNameTextBox.SelectAll();
				}
			};
			this.PreviewKeyDown += this.RenameDialogView_PreviewKeyDown;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RenameDialogView"/> class.
		/// </summary>
		/// <param name="renameDialogViewModel">The rename dialog view model.</param>
		public RenameDialogView(RenameDialogViewModel renameDialogViewModel) : this()
		{
			this.DataContext = renameDialogViewModel;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Called when [preview key down].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
		private void RenameDialogView_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// Closing goes through the view model's IsClosed, so it has no effect unless a
			// RenameDialogViewModel is the DataContext.
			if (e.Key == Key.Escape)
			{
				RenameDialogViewModel viewModel = this.DataContext as RenameDialogViewModel;
				if (viewModel != null)
				{
					viewModel.IsClosed = true;
				}
			}
		}
		#endregion
	}
}
