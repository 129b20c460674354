/*
 * Manages the media player's settings: which media file is its source and how the user picks it. A
 * MediaPlayerSourceHelper instance holds the current source URI, the open-file filter and the
 * accepted search patterns. Setting SelectedFile or calling ChangeMediaSource turns a name into a
 * relative or absolute URI. IsValidFile then checks it, and it may ask the user before accepting
 * an unlisted extension. An accepted URI is stored in the helper, and UpdateContent refreshes the
 * bindings and passes the new path to the combo box. InitDialog opens the file dialog at the
 * folder of the current source.
 */
namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Media
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Windows.Forms;

    using Core.Api.Service;

    using Peldevio.ApplicationFramework.Common.Commands;
    using Peldevio.ApplicationFramework.Controls.Commands;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Resources.Texts;

    using MessageBoxMessage = Peldevio.ApplicationFramework.Resources.Texts.CommandTextsIde;

    /// <summary>
    /// Serves as ViewModel for <see cref="MediaPlayer"/> Settings command
    /// </summary>
    public class MediaPlayerSettingsViewModel : MediaViewModelBase
    {
        /// <summary>
        /// MediaPlayerSourceHelper instance
        /// </summary>
        private readonly MediaPlayerSourceHelper urlResolver;
        /// <summary>
        /// Browse command
        /// </summary>
        private System.Windows.Input.ICommand browseCommand;

        /// <summary>
        /// Name of the file to play
        /// </summary>
        private TextItemInfo selectedFile;

        /// <summary>
        /// Initializes a new instance of the <see cref="MediaPlayerSettingsViewModel"/> class
        /// </summary>
        public MediaPlayerSettingsViewModel()
        {
            // The helper is created in the constructor because SearchPatterns, InitDialog and the
            // path getters all read from it.
            this.Title = MessageBoxMessage.MediaSettingsGroupTitle;
            this.urlResolver = new MediaPlayerSourceHelper();
            this.LargeImage = new Uri(@"pack://application:,,,/Resources/Images/Common/NewMedia.png");
        }

        /// <summary>
        /// Gets the ICommand for the browse command in the media settings window
        /// </summary>
        public System.Windows.Input.ICommand BrowseCommand
        {
            get
            {
                // The command is created on first access, and every later get returns that same
                // instance, so all bindings share one command whose action runs BrowseWindow.
                if (this.browseCommand == null)
                {
                    Action windowAction = () => this.BrowseWindow();
                    this.browseCommand = new LocalDelegateCommand(this, windowAction)
                    {
                        Text = "...",
                        ToolTipDescription = MessageBoxMessage.MediaPlayerBrowseTooltip,
                        ToolTipTitle = MessageBoxMessage.MediaPlayerBrowse
                    };
                }

                return this.browseCommand;
            }
        }

        public override TextItemInfo SelectedFile
        {
            get
            {
                return this.selectedFile;
            }

            set
            {
                // The check compares references, so an equal but separate TextItemInfo instance
                // still goes through the update below.
                if (ReferenceEquals(this.selectedFile, value))
                {
                    return;
                }

                this.selectedFile = value;
                // A null selection passes an empty name, which becomes a null URI that IsValidFile
                // accepts, so the media source is cleared.
                if (value == null)
                {
                    this.ChangeMediaSource(string.Empty);
                }
                else
                {
                    // The source is only changed when the name differs from the current one, which
                    // avoids the validation prompt. For example, if the source is
                    // "C:\proj\files\clip.mp4" and value.Name is "clip.mp4", GetFileName returns
                    // "clip.mp4" and nothing is reloaded.
                    if (this.GetFileName() != value.Name)
                    {
                        this.ChangeMediaSource(Path.Combine(this.ProjectFilesFolderPath, value.Name));
                    }
                }

                // This is raised whenever the reference changed, even if the media source itself
                // was left unchanged.
                this.FirePropertyChanged(() => this.SelectedFile);
            }
        }

        /// <summary>
        /// Gets the name from the current media source path
        /// </summary>
        /// <returns>Returns the name of a source media</returns>
        private string GetFileName()
        {
            Uri mediaSource = this.urlResolver.MediaSource;
            if (mediaSource == null)
            {
                return string.Empty;
            }

            // Using OriginalString makes this work for relative URIs as well, for example
            // "Media/clip.wmv" gives "clip.wmv".
            return Path.GetFileName(mediaSource.OriginalString);
        }

        /// <summary>
        /// Gets the media source
        /// </summary>
        /// <returns>Returns the media source</returns>
        private string GetPath()
        {
            Uri mediaSource = this.urlResolver.MediaSource;
            if (mediaSource == null)
            {
                return string.Empty;
            }

            return mediaSource.ToString();
        }

        /// <summary>
        /// Changes media source for the media player
        /// </summary>
        /// <param name="newName">New name of the media source</param>
        protected override void ChangeMediaSource(string newName)
        {
            Uri uri = null;
            try
            {
                if (!string.IsNullOrEmpty(newName))
                {
                    // A rooted name becomes an absolute URI and any other name a relative one. A
                    // malformed name makes the Uri constructor throw, and the catch below handles
                    // it.
                    if (!Path.IsPathRooted(newName))
                    {
                        uri = new Uri(newName, UriKind.Relative);
                    }
                    else
                    {
                        uri = new Uri(newName);
                    }
                }

                // Returning here skips UpdateContent, so a rejected file leaves both the source
                // and the bindings unchanged.
                if (!this.IsValidFile(uri))
                {
                    return;
                }

                this.urlResolver.MediaSource = uri;
            }
            catch (Exception)
            {
                // Any exception from building, checking or storing the URI shows the rename error
                // message, formatted with the attempted name. The previous source is kept.
                ServiceContainerCF.GetService<IMessageBoxServiceCF>().Show(string.Format(TextsIde.RenameErrorMsgBoxText, newName));
            }
            
            // This runs after a successful change and after a caught exception, but not after a
            // rejection by IsValidFile.
            this.UpdateContent();
        }

        /// <summary>
        /// Valid the selected file and verify the file extension
        /// </summary>
        /// <param name="uri">Selected <see cref="Uri"/></param>
        /// <returns>Returns true whether the selected file is valid. Otherwise false is returned</returns>
        private bool IsValidFile(Uri uri)
        {
            // A null URI means "no media" and is always accepted without a prompt.
            if (uri == null)
            {
                return true;
            }

            // Absolute URIs are checked by their escaped AbsolutePath, and relative ones by the
            // text they were created from.
            string path = uri.IsAbsoluteUri ? uri.AbsolutePath : uri.OriginalString;
            if (!string.IsNullOrEmpty(path))
            {
                // For "C:/media/clip.mp4" the last dot is at a positive index, so ".mp4" is taken
                // and turned into "*.mp4". A dot at index 0 or no dot at all goes to the else
                // branch instead.
                int extensionPosition = path.LastIndexOf('.');

                if (extensionPosition > 0)
                {
                    string selectedFileExtension = path.Substring(extensionPosition);

                    var hasFileExtension = !string.IsNullOrEmpty(selectedFileExtension);
                    if (hasFileExtension)
                    {
                        selectedFileExtension = "*" + selectedFileExtension;
                        // The match is an exact, case-sensitive string comparison with each
                        // pattern, so "*.MP4" only matches if the helper lists that exact form.
                        if (this.SearchPatterns.Any(t => selectedFileExtension == t))
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    // A name with no usable extension is accepted silently only when it equals the
                    // "no item selected" placeholder text.
                    if (Path.GetFileName(uri.IsAbsoluteUri ? uri.LocalPath : uri.OriginalString) == TextsIde.NoItemSelectedText)
                    {
                        return true;
                    }
                }
            }

            // Any path that reaches here, including an empty one, asks the user;
            // No is the default button, so dismissing the prompt rejects the file.
            IMessageBoxServiceCF messageBoxService = ServiceContainerCF.GetService<IMessageBoxServiceIde>();
            PeldevioDialogResult answer = messageBoxService.Show(TextsIde.MediaPlayerUnsupportedFileMessage + "\n" +
                                                                  TextsIde.MediaPlayerUnsupportedFileVerification,
                                                                  TextsIde.UnsupportedFile,
                                                                  PeldevioMessageBoxButtons.YesNo,
                                                                  PeldevioMessageBoxIcon.Warning,
                                                                  PeldevioDialogResult.No);

            // Any answer other than No keeps the file, so the user can confirm an unsupported
            // extension with Yes.
            if (answer == PeldevioDialogResult.No)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Initialize the media OpenFileDialog
        /// </summary>
        /// <param name="openFileDialog">The <see cref="OpenFileDialog"/> to initialize</param>
        protected override void InitDialog(OpenFileDialog openFileDialog)
        {
            try
            {
                // The filter comes from the same helper whose patterns IsValidFile checks, so
                // browsing and validation use one set of extensions.
                openFileDialog.Filter = this.urlResolver.OpenFileDialogFilter;

                var mediaSource = this.urlResolver.MediaSource;
                if (mediaSource != null)
                {
                    if (!mediaSource.IsAbsoluteUri)
                    {
                        // A relative source is resolved against the project folder. For example,
                        // "Media/clip.wmv" under "C:\Proj" opens in "C:\Proj\Media" with
                        // "clip.wmv" preselected.
                        openFileDialog.InitialDirectory = Path.Combine(this.ProjectManager.Project.FolderPath, Path.GetDirectoryName(mediaSource.OriginalString));
                        openFileDialog.FileName = Path.GetFileName(mediaSource.OriginalString);
                    }
                    else
                    {
                        if (mediaSource.IsFile)
                        {
                            openFileDialog.InitialDirectory = Path.GetDirectoryName(mediaSource.OriginalString);
                            openFileDialog.FileName = Path.GetFileName(mediaSource.OriginalString);
                        }
                        else
                        {
                            // A non-file absolute URI has no local folder to open, so the dialog
                            // starts in My Documents with no file name.
                            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                            openFileDialog.FileName = string.Empty;
                        }
                    }
                }
                else
                {
                    openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                    openFileDialog.FileName = string.Empty;
                }
            }
            catch (Exception e)
            {
                // The failure is only shown to the user and not rethrown, so the dialog keeps
                // whatever properties were set before the exception.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Gets serach patterns from defined file extensions, which contains all the filtered file extensions
        /// </summary>
        protected override string[] SearchPatterns
        {
            get
            {
                // These patterns are in the "*.ext" form that IsValidFile builds before it
                // compares.
                return this.urlResolver.FileSearchPatterns;
            }
        }

        /// <summary>
        /// Update all dialog property bindings
        /// </summary>
        protected override void UpdateContent()
        {
            // The base refresh runs first, and then the combo box gets the current path, which is
            // an empty string when there is no source.
            base.UpdateContent();

            this.UpdateComboBoxIfNeeded(this.GetPath());
        }

        /// <summary>
        /// Browse window
        /// </summary>
        private void BrowseWindow()
        {
            // This is the action behind BrowseCommand and delegates straight to BrowseForFile.
            this.BrowseForFile();
        }
    }
}
