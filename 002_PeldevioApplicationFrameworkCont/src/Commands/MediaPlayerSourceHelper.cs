/*
 * Maps a chosen media file to the global command property "UriSource" and supplies the file-dialog
 * filter and search patterns that suit the current target. Relative, non-file or null URIs are
 * stored as given. A file already in the project's ProjectFiles folder is stored as a relative URI
 * holding only its file name. Any other local file is first copied into that folder and then
 * stored the same way. Services are held lazily, so the target, project and command services are
 * only resolved when a member first reads them.
 */
using System;
using System.IO;
using Peldevio.ApplicationFramework.Resources.Texts;
using Core.Api.ProjectTarget;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Commands
{
	public class MediaPlayerSourceHelper
    {
        #region constant
        private const string UriSourcePropertyName = "UriSource";
        #endregion

        #region static fields
        /// <summary>
        /// Filter strings use the file-dialog format of alternating "label|patterns" pairs, with
        /// semicolons separating patterns inside one entry.
        /// </summary>
        public static readonly string MediaFileDialogFilterCE;
        public static readonly string MediaFileDialogFilterCE8;
		public static readonly string MediaFileDialogFilter;
		public static readonly string[] MediaSearchPatternsCE;
		public static readonly string[] MediaSearchPatternsCE8;
		public static readonly string[] MediaSearchPatterns;
        #endregion

        #region private fields
        /// <summary>
        /// Each service is wrapped lazily, so building the helper does not need the services to be
        /// available yet.
        /// </summary>
        private readonly ILazy<ITargetService> targetService;
	    private readonly Lazy<FileHelper> fileHelper;
		private readonly ILazy<IProjectManager> projectManager;
		private readonly ILazy<IGlobalCommandService> globalCommandService;
		private readonly ILazy<IMessageBoxServiceIde> messageBoxServiceIde;
		#endregion

        #region constructors
        /// <summary>
        /// Resolves every dependency from ServiceContainerCF; the other constructor lets callers
        /// pass their own instances instead.
        /// </summary>
        public MediaPlayerSourceHelper()
			: this(ServiceContainerCF.GetServiceLazy<ITargetService>(),
				   ServiceContainerCF.GetServiceLazy<IProjectManager>(),
				   ServiceContainerCF.GetServiceLazy<IGlobalCommandService>(),
				   ServiceContainerCF.GetServiceLazy<IMessageBoxServiceIde>(),
				   new Lazy<FileHelper>())
		{
		}

		public MediaPlayerSourceHelper(ILazy<ITargetService> targetService, ILazy<IProjectManager> projectManager, ILazy<IGlobalCommandService> globalCommandService, ILazy<IMessageBoxServiceIde> messageBoxServiceIde, Lazy<FileHelper> fileHelper)
		{
			this.targetService = targetService;
			this.projectManager = projectManager;
			this.globalCommandService = globalCommandService;
			this.messageBoxServiceIde = messageBoxServiceIde;
			this.fileHelper = fileHelper;
        } 
        #endregion

        #region properties
        public Uri MediaSource
		{
			#region get
			get
			{
				// Yields null when the property is unset or holds something other than a Uri.
				return this.globalCommandService.Value.GetProperty("UriSource", null) as Uri;
			}
			#endregion

			#region set
			set
			{
				// Null, relative and non-file URIs are stored unchanged, with no copy and no
				// project-folder check.
				if (value == null || !value.IsAbsoluteUri || !value.IsFile)
				{
					this.globalCommandService.Value.SetProperty("UriSource", value, CommandTextsIde.MediaPlayerSource);
					return;
				}

				// A file already in ProjectFiles is not copied again and is stored by file name
				// only.
				if (this.IsProjectMediaFile(value))
				{
					this.globalCommandService.Value.SetProperty("UriSource", this.MediaUriToRelative(value), CommandTextsIde.MediaPlayerSource);
					return;
				}

                // Example: C:\media\clip.wmv is copied to <project>\ProjectFiles\clip.wmv and
                // stored as the relative URI "clip.wmv". If the copy fails, an error is shown and
                // the property keeps its old value.
                if (this.CopyFileToProject(value))
				{
					var relative = this.MediaUriToRelative(value);
					this.globalCommandService.Value.SetProperty("UriSource", relative, CommandTextsIde.MediaPlayerSource);
				}                
			}
			#endregion
		}

		public string[] FileSearchPatterns
		{
			get
			{
				// Non-CE targets are checked first, so IsCE8 only chooses between the two CE
				// lists.
				if (!this.IsCE)
					return MediaSearchPatterns;
				else if (!this.IsCE8)
					return MediaSearchPatternsCE;
				else
					return MediaSearchPatternsCE8;
			}
		}

		public string OpenFileDialogFilter
		{
			get
			{
				if (!this.IsCE)
					return MediaFileDialogFilter;
				else if (!this.IsCE8)
					return MediaFileDialogFilterCE;
				else
					return MediaFileDialogFilterCE8;
			}
		}

		private string ProjectFilesFolderPath
		{
			// Needs an open project, because it reads Project.FolderPath on every call.
			get { return Path.Combine(this.projectManager.Value.Project.FolderPath, "ProjectFiles"); }
		}
        #endregion

        #region methods
        private Uri MediaUriToRelative(Uri value)
		{
			// Relative URIs are returned as they are; absolute ones are reduced to their last path
			// segment.
			return value.IsAbsoluteUri ? new Uri(Path.GetFileName(value.OriginalString), UriKind.Relative) : value;
		}

		private bool CopyFileToProject(Uri fileName)
		{
			var file = Path.GetFileName(fileName.OriginalString);
			var destination = Path.Combine(ProjectFilesFolderPath, file);
			// An existing project file with the same name is replaced, and the copy's read-only
			// flag is cleared.
			bool overwrite = true;
			try
			{
				this.fileHelper.Value.Copy(fileName.OriginalString, destination, overwrite);
				this.fileHelper.Value.RemoveReadOnly(destination);
				return true;
			}
			catch (IOException exception) { this.messageBoxServiceIde.Value.Show(exception.Message); }
			catch (UnauthorizedAccessException exception) { this.messageBoxServiceIde.Value.Show(exception.Message); }
			catch (ArgumentException exception) { this.messageBoxServiceIde.Value.Show(exception.Message); }
			catch (NotSupportedException exception) { this.messageBoxServiceIde.Value.Show(exception.Message); }
			return false;
		}

		private bool IsProjectMediaFile(Uri uri)
		{
			if (uri == null)
				return false;

			// A relative URI counts as a project file.
			if (!uri.IsAbsoluteUri)
				return true;

			// Compares plain strings, so the directory must match the combined ProjectFiles path
			// character for character.
			return Path.GetDirectoryName(uri.OriginalString) == ProjectFilesFolderPath;
		}

		private bool IsCE
		{
			get { return this.targetService.Value.CurrentTarget.Id != TargetPlatform.Windows; }
		}

		private bool IsCE8
		{
			get { return this.targetService.Value.CurrentTarget.PlatformVersion == Core.Api.Platform.TargetPlatformVersion.CE8; }
		}
        #endregion

        /// <summary>
        /// Runs once before first use, so the localized TextsIde labels are read only at that
        /// moment.
        /// </summary>
        static MediaPlayerSourceHelper()
		{
			MediaFileDialogFilterCE = TextsIde.VideoFiles + "|*.wmv;*.avi|" + TextsIde.AllFiles + " (*.*)|*.*";

			MediaFileDialogFilterCE8 = TextsIde.VideoFiles + "|*.wmv;*.3gp|" +
									   TextsIde.AudioFiles + "|*.wav;*.m4a|" +
									   TextsIde.AllFiles + " (*.*)|*.*";

			MediaFileDialogFilter = TextsIde.VideoFiles + "|*.wmv;*.3gp;*.5g2;*.avi;*.dvr;*.m4v;*.mov;*.mpeg;*.mp4;*.ts;*.qlv|" +
									TextsIde.AudioFiles + "|*.wav;*.mid;*.m4a;*.mp2;*.mp3;*.wma;*.aiff;*.asf;*.mpeg;*.ogg|" +
									TextsIde.AllFiles + " (*.*)|*.*";

			MediaSearchPatternsCE = new string[]
			{
				"*.wmv",
				"*.avi",
				"*.wav"
			};

			MediaSearchPatternsCE8 = new string[]
			{
				"*.wmv",
				"*.avi",
				"*.wav",
				"*.3gp",
				"*.m4a",
				"*.mp2",
				"*.kdl",
				"*.m4v",
				"*.ao3",
				"*.aiff",
				"*.ao2"
			};

			MediaSearchPatterns = new string[]
			{
				"*.wmv",
				"*.avi",
				"*.wav",
				"*.mp2",
				"*.aiff",
				"*.ao2"
			};
		}
    }
}
