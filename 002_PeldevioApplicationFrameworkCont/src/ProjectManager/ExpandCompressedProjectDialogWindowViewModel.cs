/*
 * Reuses the backup view model to unpack a compressed project into a folder: ZipFilePath names the
 * archive and DestinationFolderPath the folder to create. The starting folder and whether it may
 * be changed come from IExpandCompressedProjectDialogSettingsService, and the base settings loader
 * is disabled. Setting ZipFilePath nests the destination under a subfolder named after the
 * archive. Validity rests on DestinationFolderPath alone, so ExecuteCommand depends on the folder
 * plus the inherited password rule.
 */
namespace Peldevio.ApplicationFramework.Controls.ProjectManager
{
	using Core.Api.Service;
	using Peldevio.ApplicationFramework.Interfaces;
	using Peldevio.ApplicationFramework.Resources.Texts;
	using System;
	using System.IO;
	using System.Linq.Expressions;
	using SaveFileDialog = Microsoft.Win32.SaveFileDialog;

	public class ExpandCompressedProjectDialogWindowViewModel : BackupProjectDialogWindowViewModel
	{
		private string errorMessage;
		private string destinationFolderPath;
		private bool isDestinationFolderSelectionEnabled;

		/// <summary>
		/// The base constructor has already run here, and its call to LoadSettingsIfProjectIsLoaded
		/// reached the empty override below.
		/// </summary>
		public ExpandCompressedProjectDialogWindowViewModel()
		{
			errorMessage = string.Empty;
			var settingsService = ServiceContainerCF.GetService<IExpandCompressedProjectDialogSettingsService>();
			this.DestinationFolderPath = settingsService.DestinationFolderPath;
			this.IsDestinationFolderSelectionEnabled = settingsService.IsDestinationFolderSelectionEnabled;
		}

		public bool ValidPath => this.IsValidPath();

		public string DestinationFolderPath
		{
			get => destinationFolderPath;
			set
			{
				if (this.SetAndFirePropertyChanged(() => this.DestinationFolderPath, ref this.destinationFolderPath, value))
				{
					this.FirePropertyChanged(() => this.DestinationFolderPath);
					// ValidPath is computed from the folder, so it needs its own change notice.
					this.FirePropertyChanged(() => this.ValidPath);
					this.RaiseCanExecuteChanged();
				}
			}
		}

		public bool IsDestinationFolderSelectionEnabled
		{
			get => this.isDestinationFolderSelectionEnabled;
			set => this.SetAndFirePropertyChanged(() => this.IsDestinationFolderSelectionEnabled, ref this.isDestinationFolderSelectionEnabled, value);
		}

		public override string ZipFilePath
		{
			get => base.ZipFilePath;

			set
			{
				base.ZipFilePath = value;
				// With a destination of C:\out and an archive D:\x\Demo.zip, the destination
				// becomes C:\out\Demo. Setting the same archive again leaves it unchanged, since
				// it already ends with Demo.
				var fileName = Path.GetFileNameWithoutExtension(value);
				if (!string.IsNullOrEmpty(this.DestinationFolderPath) && !this.DestinationFolderPath.EndsWith(fileName, System.StringComparison.CurrentCultureIgnoreCase))
				{
					this.DestinationFolderPath = Path.Combine(this.DestinationFolderPath, fileName);
				}
			}
		}

		public string ErrorMessage
		{
			get => errorMessage;
			set => this.SetAndFirePropertyChanged(() => this.ErrorMessage, ref this.errorMessage, value);
		}

		protected override void Browse()
		{
			try
			{
				// A save dialog serves as a folder picker: the chosen name, without its extension,
				// becomes the folder. InitialDirectory is the parent of the destination, because
				// the destination itself is the folder still to be created.
				var saveFileDialog = new SaveFileDialog
				{
					Title = TextsIde.FolderDialogTitle,
					FileName = Path.GetFileNameWithoutExtension(this.ZipFilePath),
					DefaultExt = TextsIde.FolderExtension,
					Filter = TextsIde.FolderDialogFilter,
					InitialDirectory =
						string.IsNullOrWhiteSpace(this.DestinationFolderPath)
							? string.Empty
							: Path.GetDirectoryName(this.DestinationFolderPath),
					CheckPathExists = true,
					CheckFileExists = false,
					ValidateNames = true,
					AddExtension = true
				};

				var result = saveFileDialog.ShowDialog();
				if (result == false)
				{
					// Cancelling leaves the destination untouched.
					return;
				}

				// A choice of C:\out\Demo plus the folder extension yields C:\out\Demo.
				this.DestinationFolderPath = GetPath(saveFileDialog.FileName);

				this.FirePropertyChanged(() => this.ValidPath);
			}
			catch (ArgumentException)
			{
			}
		}

		protected override bool IsValidPath() => this.DestinationFolderPath.IsValidDestinationPath();

		protected override void LoadSettingsIfProjectIsLoaded()
		{
		}

		protected override void SaveSettings()
		{
			// Only the parent is saved, dropping the archive-named subfolder: C:\out\Demo is
			// stored as C:\out.
			var settings = new ExpandCompressedProjectSettings
			{
				DestinationFolderPath = Path.GetDirectoryName(this.DestinationFolderPath)
			};

			this.FileSettingsService.SaveUserSettings(settings);
		}

		private static string GetPath(string fileName)
		{
			var directoryPath = Path.GetDirectoryName(fileName);
			var folderName = Path.GetFileNameWithoutExtension(fileName);
			return Path.Combine(directoryPath, folderName);
		}
	}
}
