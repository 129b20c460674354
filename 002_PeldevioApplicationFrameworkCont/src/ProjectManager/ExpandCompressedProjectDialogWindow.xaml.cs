/*
 * Hosts the expand-compressed-project dialog, and its properties forward straight to the view
 * model, which is looked up on each access. Keyboard interop is enabled before InitializeComponent
 * so the window gets keystrokes when opened from Windows Forms. CompressedProjectFilePath maps to
 * ZipFilePath, so setting it after SelectedFolderPath appends an archive-named subfolder.
 */
namespace Peldevio.ApplicationFramework.Controls.ProjectManager
{
	using System.Windows.Controls;
	using System.Windows.Forms.Integration;
	using Peldevio.ApplicationFramework.Common.Dialogs;
	using System.Windows;

	public partial class ExpandCompressedProjectDialogWindow : DialogWindow
	{
		public ExpandCompressedProjectDialogWindow()
		{
			ElementHost.EnableModelessKeyboardInterop(this);
			this.InitializeComponent();
			this.MakeMainWindowOwner();
		}

		private ExpandCompressedProjectDialogWindowViewModel ViewModel => this.GetViewModel<ExpandCompressedProjectDialogWindowViewModel>();

		public string SelectedFolderPath
		{
			get => this.ViewModel.DestinationFolderPath;
			set => this.ViewModel.DestinationFolderPath = value;
		}

		public string Password
		{
			get => this.ViewModel.Password;
			set => this.ViewModel.Password = value;
		}

		public string ErrorMessage
		{
			get => this.ViewModel.ErrorMessage;
			set => this.ViewModel.ErrorMessage = value;
		}

		public string CompressedProjectFilePath
		{
			get => this.ViewModel.ZipFilePath;
			set => this.ViewModel.ZipFilePath = value;
		}
	}
}
