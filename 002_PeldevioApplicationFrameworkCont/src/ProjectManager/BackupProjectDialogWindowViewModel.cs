/*
 * Backs a dialog that picks the zip file a project is backed up to, with an optional password. The
 * constructor wires ExecuteCommand to SaveSettings, guarded by IsValidData, and BrowseCommand to
 * Browse, then fills ZipFilePath from saved user settings when a project is loaded. Each setter
 * that can change validity calls RaiseCanExecuteChanged, so the execute command's enabled state
 * follows the path and the password. The zip extension service is resolved lazily on first use,
 * while the project manager and file settings service are fetched from ServiceContainerCF on each
 * access.
 */
namespace Peldevio.ApplicationFramework.Controls.ProjectManager
{
	using System;
	using System.IO;
	using System.Linq.Expressions;
	using System.Windows.Input;
	using Peldevio.ApplicationFramework.Common.Commands;
	using Peldevio.ApplicationFramework.Common.Data;
	using Peldevio.ApplicationFramework.Common.FrameworkDialogs;
	using Peldevio.ApplicationFramework.Interfaces;
	using Peldevio.ApplicationFramework.Resources.Texts;
	using Core.Api.Service;
	using Core.Api.Utilities;

	public class BackupProjectDialogWindowViewModel : NotifyPropertyChanged
	{
		private readonly DelegateCommand executeCommand;
		private readonly DelegateCommand browseCommand;
		private readonly ILazy<IZipFileExtensionService> zipFileExtensionService;
		private string zipFilePath;
		private bool passwordProtected;
		private string password;
		private readonly IDialogService dialogService;

		public BackupProjectDialogWindowViewModel()
			: this(new DialogService())
		{
		}

		public BackupProjectDialogWindowViewModel(IDialogService dialogService)
		{
			this.dialogService = dialogService;
			this.zipFilePath = string.Empty;
			this.password = string.Empty;
			this.passwordProtected = false;

			this.executeCommand = new DelegateCommand(this.SaveSettings, this.IsValidData);
			this.browseCommand = new DelegateCommand(this.Browse);

			this.zipFileExtensionService = ServiceContainerCF.GetServiceLazy<IZipFileExtensionService>();

			// This virtual call runs before any derived constructor body, so an override sees only
			// the fields set above.
			this.LoadSettingsIfProjectIsLoaded();
		}

		public ICommand ExecuteCommand => this.executeCommand;

		public ICommand BrowseCommand => this.browseCommand;

		public virtual string ZipFilePath
		{
			get => this.zipFilePath;
			set
			{
				this.SetAndFirePropertyChanged(() => this.ZipFilePath, ref this.zipFilePath, value);
				this.RaiseCanExecuteChanged();
			}
		}

		public bool PasswordProtected
		{
			get => this.passwordProtected;
			set
			{
				// Continuing only on a real change stops the loop with Password: turning
				// protection off clears the password, and an empty password never turns protection
				// back on.
				if (this.SetAndFirePropertyChanged(() => this.PasswordProtected, ref this.passwordProtected, value))
				{
					if (!value)
					{
						this.Password = string.Empty;
					}

					this.RaiseCanExecuteChanged();
				}
			}
		}

		public string Password
		{
			get => this.password;
			set
			{
				if (this.SetAndFirePropertyChanged(() => this.Password, ref this.password, value))
				{
					// Any non-empty password switches protection on, while an empty one leaves the
					// flag as it is.
					if (!string.IsNullOrEmpty(value))
					{
						this.PasswordProtected = true;
					}

					this.RaiseCanExecuteChanged();
				}
			}
		}

		protected virtual void RaiseCanExecuteChanged() => this.executeCommand.RaiseCanExecuteChanged();

		protected virtual void Browse()
		{
			var saveFileDialogSettings = new SaveFileDialogSettings
			{
				FileName = Path.GetFileName(this.ZipFilePath),
				Filter = ZipFileExtensionService.CompressedFilesFilter,
				AddExtension = true,
				DefaultExt = ZipFileExtensionService.CompressedFileExtension,
				CheckPathExists = true,
				OverwritePrompt = false,
				Title = TextsIde.CompressProjectDialogWindow_BrowseDialogTitle,
			};

			try
			{
				// A null or missing directory falls back to My Documents. An ArgumentException
				// from a malformed path leaves InitialDirectory unset.
				var initialDirectory = Path.GetDirectoryName(this.ZipFilePath);
				saveFileDialogSettings.InitialDirectory = initialDirectory == null || !Directory.Exists(initialDirectory)
					? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)
					: initialDirectory;
			}
			catch (ArgumentException)
			{
			}

			var result = this.dialogService.ShowSaveFileDialog(saveFileDialogSettings);
			if (result == true)
			{
				// A name that already ends with the compressed extension is kept. Any other name,
				// such as backup.txt, has its extension replaced by DefaultExt.
				this.ZipFilePath = saveFileDialogSettings.FileName.EndsWith(this.ZipFileExtensionService.CompressedFileExtension)
					? saveFileDialogSettings.FileName
					: Path.ChangeExtension(saveFileDialogSettings.FileName, saveFileDialogSettings.DefaultExt);
			}
		}

		/// <summary>
		/// The path must pass IsValidDestinationPath and carry the compressed extension, compared
		/// case-insensitively.
		/// </summary>
		protected virtual bool IsValidPath() =>
			this.ZipFilePath.IsValidDestinationPath() && Path.GetExtension(this.ZipFilePath).Equals(this.ZipFileExtensionService.CompressedFileExtension, StringComparison.OrdinalIgnoreCase);

		protected virtual void LoadSettingsIfProjectIsLoaded()
		{
			if (this.ProjectManager.Project != null)
			{
				var settings = this.FileSettingsService.LoadUserSettings<BackupProjectSettings>();
				// Only the directory of the saved path is reused, and the file name is always
				// rebuilt from the project name. With nothing saved and a project folder of
				// C:\work\Demo, the zip goes in C:\work.
				var folderPath = settings == null || string.IsNullOrEmpty(settings.DestinationFilePath)
					? Path.GetDirectoryName(this.ProjectManager.Project.FolderPath)
					: Path.GetDirectoryName(settings.DestinationFilePath);
				this.ZipFilePath = ZipFileExtensionService.GetZipFileName(folderPath, ((IProjectItem)this.ProjectManager.Project).Name);
			}
		}

		protected IZipFileExtensionService ZipFileExtensionService => this.zipFileExtensionService.Value;

		protected virtual void SaveSettings()
		{
			var settings = new BackupProjectSettings
			{
				DestinationFilePath = this.ZipFilePath,
			};

			this.FileSettingsService.SaveUserSettings(settings);
		}

		protected IFileSettingsService FileSettingsService => ServiceContainerCF.GetService<IFileSettingsService>();
		private IProjectManager ProjectManager => ServiceContainerCF.GetService<IProjectManager>();

		private bool IsValidData()
		{
			if (this.IsValidPath())
			{
				// Without protection a valid path is enough. With protection a non-empty password
				// is also required.
				return !this.PasswordProtected || this.Password.Length > 0;
			}

			return false;
		}
	}
}
