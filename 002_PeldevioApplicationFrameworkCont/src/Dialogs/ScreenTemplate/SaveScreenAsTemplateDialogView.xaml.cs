using System.Windows;
using System.Windows.Input;

namespace Peldevio.ApplicationFramework.Controls.Dialogs.ScreenTemplate
{
	/// <summary>
	/// Dialog for getting a screen template name.
	/// </summary>
	public partial class SaveScreenAsTemplateDialogView : Window
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SaveScreenAsTemplateDialogView"/> class.
		/// </summary>
		public SaveScreenAsTemplateDialogView()
		{
			this.InitializeComponent();
			// The window owner is not set here, unlike the rename and script changes dialogs, so
			// the caller must set Owner if one is needed.
			this.PreviewKeyDown += this.SaveScreenAsTemplateDialogView_PreviewKeyDown;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SaveScreenAsTemplateDialogView"/> class.
		/// </summary>
		/// <param name="viewModel">The view model.</param>
		public SaveScreenAsTemplateDialogView(SaveScreenAsTemplateDialogViewModel viewModel) : this()
		{
			this.DataContext = viewModel;
		}

		/// <summary>
		/// Called when [preview key down].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
		private void SaveScreenAsTemplateDialogView_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// Closing goes through the view model's IsClosed, so it only takes effect once a
			// SaveScreenAsTemplateDialogViewModel is the DataContext.
			if (e.Key == Key.Escape)
			{
				SaveScreenAsTemplateDialogViewModel viewModel = this.DataContext as SaveScreenAsTemplateDialogViewModel;
				if (viewModel != null)
				{
					viewModel.IsClosed = true;
				}
			}
		}
	}
}
