/*
 * View model for a property-grid editor that picks a media file and stores it as a Uri on a
 * MediaPlayerSourceHelper. UpdateFiles fills Files with a placeholder entry followed by the names
 * of project files that match the helper's search patterns. UpdateComponent then subscribes to
 * value changes on a component's property descriptor; each change reloads the list and reselects
 * the entry named like the current media source. Choosing an entry, or browsing through an
 * open-file dialog, writes a new MediaSource, and a browsed file with an unrecognized extension
 * needs a Yes answer first. UpdateFiles must run before UpdateComponent, because reselection
 * searches Files, which starts out null.
 */
using System;
using System.Windows.Input;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using System.ComponentModel;
using System.Linq;
using Peldevio.ApplicationFramework.Controls.Commands;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Path = System.IO.Path;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    /// <summary>
    /// This class is a view model for the Media Player file browse editor.
    /// </summary>
    public class MediaPlayerFileBrowseEditorViewModel : NotifyPropertyChanged
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MediaPlayerFileBrowseEditorViewModel"/> class.
        /// </summary>
        public MediaPlayerFileBrowseEditorViewModel()
            : this(ServiceContainerCF.GetService<IProjectManager>(), ServiceContainerCF.GetService<IMessageBoxServiceIde>())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MediaPlayerFileBrowseEditorViewModel"/> class.
        /// </summary>
        /// <param name="projectManager">The <see cref="IProjectManager"/> implementation to use internally.</param>
        /// <param name="messageBoxService">The <see cref="IMessageBoxServiceIde"/> implementation to use internally.</param>
        public MediaPlayerFileBrowseEditorViewModel(IProjectManager projectManager, IMessageBoxServiceIde messageBoxService)
        {
            Assert.IsNotNull(projectManager, Texts.ArgumentNull);
            m_ProjectManager = projectManager;

            m_MessageBoxService = messageBoxService;
            Assert.IsNotNull(messageBoxService, Texts.ArgumentNull);

            m_SourceHelper = new MediaPlayerSourceHelper();
            m_BrowseCommand = new AutoDelegateCommand(Browse);
        }

        /// <summary>
        /// Gets or sets the currently selected file.
        /// </summary>
        public TextItemInfo SelectedFile
        {
            get { return m_SelectedFile; }
            set
            {
                // MediaSource is rewritten only when the setter reports a change; a null selection
                // passes an empty name, which CreateUri turns into a null MediaSource.
                if (SetAndFirePropertyChanged(() => SelectedFile, ref m_SelectedFile, value))
                {
                    SetMediaSource(value != null ? value.Name : string.Empty);
                }
            }
        }

        /// <summary>
        /// Gets or sets the collection of selectable video files.
        /// </summary>
        public ObservableCollection<TextItemInfo> Files
        {
            get { return m_Files; }
            set { SetAndFirePropertyChanged(() => Files, ref m_Files, value); }
        }

        /// <summary>
        /// Gets the browse command.
        /// </summary>
        public ICommand BrowseCommand
        {
            get { return m_BrowseCommand; }
        }

        /// <summary>
        /// Updates the list of available media player files.
        /// </summary>
        public void UpdateFiles()
        {
            // The placeholder is always the first entry, so the list is never empty even without a
            // project.
            IEnumerable<TextItemInfo> noFileSelected = new[] { new TextItemInfo(TextsIde.NoItemSelectedText) };

            // With no project the folder path is null and only the placeholder is listed;
            // otherwise each pattern is searched in turn and each full path is cut down to its
            // file name.
            var projectFiles = !string.IsNullOrEmpty(ProjectFilesFolderPath) ?
                m_SourceHelper.FileSearchPatterns.SelectMany(GetProjectFiles).Select(x => new TextItemInfo(Path.GetFileName(x))) :
                Enumerable.Empty<TextItemInfo>();

            // The whole collection is replaced rather than edited, so bindings receive one Files
            // change notification.
            Files = new ObservableCollection<TextItemInfo>(noFileSelected.Concat(projectFiles));
        }

        /// <summary>
        /// Updates the component and property descriptor the implementing property editor is displaying the UI for.
        /// </summary>
        /// <param name="component">The selected target component.</param>
        /// <param name="propertyDescriptor">The <see cref="PropertyDescriptor"/> of the implementing property.</param>
        public void UpdateComponent(object component, PropertyDescriptor propertyDescriptor)
        {
            // Detaching from the previous component first stops its descriptor from calling back
            // into this instance; passing nulls, as an unloading container does, only detaches.
            if (m_PropertyDescriptor != null)
            {
                m_PropertyDescriptor.RemoveValueChanged(m_Component, OnPropertyDescriptorValueChanged);
            }

            m_Component = component;
            m_PropertyDescriptor = propertyDescriptor;

            if (m_PropertyDescriptor != null)
            {
                // The selection is brought in line with the current value before the subscription
                // starts, so later changes are handled by OnPropertyDescriptorValueChanged.
                UpdateFileName();

                m_PropertyDescriptor.AddValueChanged(m_Component, OnPropertyDescriptorValueChanged);
            }
        }

        /// <summary>
        /// Gets the folder path of the loaded project's files folder or <c>null</c> if there is no project manager available.
        /// </summary>
        private string ProjectFilesFolderPath
        {
            get
            {
                if (m_ProjectManager != null && m_ProjectManager.Project != null)
                {
                    // For example, a project folder C:\Proj gives C:\Proj\Files.
                    return Path.Combine(m_ProjectManager.Project.FolderPath, "Files");
                }

                return null;
            }
        }

        private void Browse()
        {
            using (var fileDialog = CreateOpenFileDialog())
            {
                // Cancelling leaves MediaSource unchanged, and so does answering No in
                // IsFileAccepted.
                if (fileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                if (IsFileAccepted(fileDialog.FileName))
                {
                    SetMediaSource(fileDialog.FileName);
                }
            }
        }

        private System.Windows.Forms.OpenFileDialog CreateOpenFileDialog()
        {
            var mediaSource = m_SourceHelper.MediaSource;
            string initialDirectory, fileName;

            // An absolute file Uri opens at its own folder and name, and an absolute non-file Uri
            // or no source opens at the user profile. A relative source is resolved under the
            // project Files folder, so "./clip.mp4" opens C:\Proj\Files\. with clip.mp4
            // preselected.
            if (mediaSource != null)
            {
                if (mediaSource.IsAbsoluteUri)
                {
                    if (mediaSource.IsFile)
                    {
                        initialDirectory = System.IO.Path.GetDirectoryName(mediaSource.OriginalString);
                        fileName = System.IO.Path.GetFileName(mediaSource.OriginalString);
                    }
                    else
                    {
                        initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                        fileName = string.Empty;
                    }
                }
                else
                {
                    initialDirectory = System.IO.Path.Combine(ProjectFilesFolderPath, Path.GetDirectoryName(mediaSource.OriginalString));
                    fileName = Path.GetFileName(mediaSource.OriginalString);
                }
            }
            else
            {
                initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                fileName = string.Empty;
            }

            var fileDialog = new System.Windows.Forms.OpenFileDialog()
            {
                FileName = fileName,
                InitialDirectory = initialDirectory,
                Filter = m_SourceHelper.OpenFileDialogFilter
            };
            return fileDialog;
        }

        private bool IsFileAccepted(string fileName)
        {
            // An empty name is accepted without asking.
            if (string.IsNullOrEmpty(fileName))
            {
                return true;
            }

            // Paths from the dialog are rooted, so this Uri is absolute and AbsolutePath can be
            // read.
            var fileUri = CreateUri(fileName);

            if (!string.IsNullOrEmpty(fileUri.AbsolutePath))
            {
                // Tracing C:\Proj\Files\clip.mp4: AbsolutePath is "/C:/Proj/Files/clip.mp4", so
                // path becomes "/clip.mp4" and currentFilesFolder becomes "/C:/Proj/Files".
                int lastSlashIndex = fileUri.AbsolutePath.LastIndexOf('/');

                string path, currentFilesFolder;
                if (lastSlashIndex > 0)
                {
                    path = fileUri.AbsolutePath.Substring(lastSlashIndex);
                    currentFilesFolder = fileUri.AbsolutePath.Substring(0, lastSlashIndex);
                }
                else
                {
                    // Reached when the only slash is the leading one or there is none; the name
                    // gets a leading slash and the folder is taken as the root.
                    path = "/" + fileUri.AbsolutePath;
                    currentFilesFolder = "/";
                }

                // Fix paths so file name comparison is easier
                if (!string.IsNullOrEmpty(path) && !path.StartsWith("/", StringComparison.Ordinal))
                {
                    path = "/" + path;
                }

                if (path.StartsWith("//", StringComparison.Ordinal))
                {
                    currentFilesFolder = "/";
                }

                // Check if file is in project folder
                if (path.Equals(currentFilesFolder, StringComparison.Ordinal))
                {
                    fileUri = new Uri("./" + Path.GetFileName(fileUri.LocalPath), UriKind.Relative);
                }

                // Check if file has a supported file format
                var fileExtensionRegex = Path.GetExtension(fileUri.OriginalString);

                // Only a file whose extension matches one of the search patterns skips the
                // question; everything else falls through to the Yes/No prompt.
                if (!string.IsNullOrEmpty(fileExtensionRegex) && m_SourceHelper.FileSearchPatterns.Any(x => string.Equals(fileExtensionRegex, Path.GetExtension(x), StringComparison.OrdinalIgnoreCase)))
                {
                    // The extension, such as ".mp4", is compared case-insensitively with the
                    // extension of each pattern, such as "*.mp4".
                    return true;
                }
            }
            // Check for invalid path
            else if (Path.GetFileName(fileUri.LocalPath) == TextsIde.NoItemSelectedText)
            {
                return true;
            }


            // Yes is passed as the default result, and the file is accepted only when the user
            // answers Yes.
            return m_MessageBoxService.Show(TextsIde.MediaPlayerUnsupportedFileMessage + '\n' + TextsIde.MediaPlayerUnsupportedFileVerification, TextsIde.UnsupportedFile, PeldevioMessageBoxButtons.YesNo, PeldevioMessageBoxIcon.Question, PeldevioDialogResult.Yes) == PeldevioDialogResult.Yes;
        }
        
        private void SetMediaSource(string fileName)
        {
            // A null or empty name clears MediaSource.
            m_SourceHelper.MediaSource = CreateUri(fileName);
        }

        private void OnPropertyDescriptorValueChanged(object sender, EventArgs e)
        {
            // The list is reloaded before reselection because UpdateFileName searches Files for
            // the new name.
            UpdateFiles();
            UpdateFileName();
        }
        
        private void UpdateFileName()
        {
            // Only the file-name part of the source is compared, case-insensitively with invariant
            // culture. If nothing matches, SelectedFile becomes null, and if it held an item
            // before, the setter clears MediaSource.
            var mediaFileName = m_SourceHelper.MediaSource != null ? Path.GetFileName(m_SourceHelper.MediaSource.OriginalString) : string.Empty;

            SelectedFile = Files.SingleOrDefault(x => string.Compare(x.Name, mediaFileName, StringComparison.InvariantCultureIgnoreCase) == 0);
        }

        private static Uri CreateUri(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return null;
            }

            // A rooted path such as C:\a.mp4 gives an absolute file Uri, and a name such as
            // clip.mp4 gives a relative Uri.
            return Path.IsPathRooted(fileName) ? new Uri(fileName) : new Uri(fileName, UriKind.Relative);
        }

        private IEnumerable<string> GetProjectFiles(string searchPattern)
        {
            // Directory.GetFiles searches only the top folder and returns full paths, which
            // UpdateFiles reduces to names.
            return Directory.GetFiles(ProjectFilesFolderPath, searchPattern);
        }

        private readonly IProjectManager m_ProjectManager;
        private readonly IMessageBoxServiceIde m_MessageBoxService;
        /// <summary>
        /// The helper holds the current MediaSource, the file search patterns and the dialog filter
        /// that this view model reads and writes.
        /// </summary>
        private readonly MediaPlayerSourceHelper m_SourceHelper;
        private readonly AutoDelegateCommand m_BrowseCommand;
        private ObservableCollection<TextItemInfo> m_Files;
        private TextItemInfo m_SelectedFile;
        /// <summary>
        /// These hold the descriptor and component pair currently subscribed to; UpdateComponent
        /// needs them to unsubscribe before switching.
        /// </summary>
        private PropertyDescriptor m_PropertyDescriptor;
        private object m_Component;
    }
}
