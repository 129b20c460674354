namespace Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels.Media
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Windows.Forms;

    using Core.Api.Service;

    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Resources.Texts;

    /// <summary>
    /// The view model base for media files (video, music, images).
    /// </summary>
    public class MediaViewModelBase : ContextualRibbonGroupViewModel
    {
	    #region Fields
        
        private IProjectManager projectManager;
        private ObservableCollection<TextItemInfo> mediaFiles;
        private TextItemInfo selectedFile;

	    #endregion

        /// <summary>
        /// Gets or sets the medias files.
        /// </summary>
        /// <value>The medias files.</value>
        public ObservableCollection<TextItemInfo> MediaFiles
        {
            get
            {
                return this.mediaFiles;
            }

            set
            {
                if (this.mediaFiles == value)
                {
                    return;
                }

                // The equality check above skips the notification when the same collection
                // instance is assigned again.
                this.SetAndFirePropertyChanged(() => this.MediaFiles, ref this.mediaFiles, value);
            }
        }

        /// <summary>
        /// Gets the file names.
        /// </summary>
        /// <param name="pathName">Name of the path.</param>
        /// <param name="patterns">The patterns.</param>
        /// <returns>The list of file names.</returns>
        protected IList<string> GetFileNames(string pathName, params string[] patterns)
	    {
            // Returns names only, without directories, so they can be compared with the drop-down
            // item names.
            var files = this.GetFiles(pathName, patterns);
            return files.Select(Path.GetFileName).ToList();
	    }

        /// <summary>
        /// Gets the files.
        /// </summary>
        /// <param name="pathName">Name of the path.</param>
        /// <param name="patterns">The patterns.</param>
        /// <returns>The list of files.</returns>
        protected IList<string> GetFiles(string pathName, params string[] patterns)
        {
            var files = new List<string>();
            // Each pattern is searched separately, so a file matching two patterns appears twice.
            // Empty patterns give an empty list; a missing folder makes Directory.GetFiles throw.
            foreach (var patern in patterns)
            {
                files.AddRange(Directory.GetFiles(pathName, patern).ToList());
            }

            return files;
        }

        #region Properties

        /// <summary>
        /// Gets the project files folder path.
        /// </summary>
        /// <value>
        /// The project files folder path.
        /// </value>
        protected string ProjectFilesFolderPath
        {
            get
            {
                // Throws if no project is loaded, because Project is dereferenced without a check.
                return Path.Combine(this.ProjectManager.Project.FolderPath, ComponentLibrary.GlobalServices.ComponentLibraryConstants.ProjectFilesCategoryName);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Determines whether is a combo-box source update needed.
        /// </summary>
        /// <returns><c>true</c> if is a combo-box source update needed, otherwise <c>false</c>.</returns>
        protected bool IsComboBoxSourceUpdateNeeded()
        {
            // No list has been built yet, so one must be.
            if (this.MediaFiles == null)
            {
                return true;
            }

            var existingVideos = this.MediaFiles.Select(item => item.Name).ToList();
            var availableVideos = this.GetFileNames(this.ProjectFilesFolderPath, this.SearchPatterns);
            // The placeholder entry is added here because UpdateMediaFiles always puts it first;
            // without it the check would always report a change.
            availableVideos.Add(TextsIde.NoItemSelectedText);

            // The lists are compared as sets in both directions: new files on disk, or entries
            // whose files have gone. Order and duplicates are ignored.
            if (availableVideos.Except(existingVideos).Count() != 0)
            {
                return true;
            }

            var missingVideos = existingVideos.Except(availableVideos);
            return missingVideos.Count() > 0;
        }

        /// <summary>
        /// Updates the media files.
        /// </summary>
        protected void UpdateMediaFiles()
        {
            // The placeholder entry always comes first, so the list is never empty, even when the
            // folder is.
            var collection = new ObservableCollection<TextItemInfo> { new TextItemInfo(TextsIde.NoItemSelectedText) };
            var availalbleResources = this.GetFiles(this.ProjectFilesFolderPath, this.SearchPatterns);

            foreach (var file in availalbleResources)
            {
                var fileName = Path.GetFileName(file);
                // The current selection object is reused instead of a new item, so bindings that
                // hold that instance stay attached.
                if (this.SelectedFile != null && fileName == this.SelectedFile.Name)
                {
                    collection.Add(this.SelectedFile);
                    continue;
                }

                var textItemInfo = new TextItemInfo(fileName);
                collection.Add(textItemInfo);
            }

            this.MediaFiles = collection;
        }

        /// <summary>
        /// Updates the combo-box if needed.
        /// </summary>
        /// <param name="selectedItemName">Name of the selected item.</param>
        protected void UpdateComboBoxIfNeeded(string selectedItemName)
        {
            // An empty or null name gives an empty key, which matches no file name, so the
            // selection becomes null.
            var videoPath = string.Empty;
            if (!string.IsNullOrEmpty(selectedItemName))
            {
                // Only the file name is kept, because the list items hold names without paths.
                videoPath = Path.GetFileName(selectedItemName);
            }

            if (this.IsComboBoxSourceUpdateNeeded())
            {
                this.UpdateMediaFiles();
            }

            // Null when the name is not in the list. Relies on MediaFiles being set, which the
            // check above ensures on first use.
            this.SelectedFile = this.MediaFiles.Where(a => a.Name == videoPath)
                .FirstOrDefault();
        }

        /// <summary>
        /// Browses for file.
        /// </summary>
        protected void BrowseForFile()
        {
           using (var openFileDialog = new OpenFileDialog())
           {
                this.InitDialog(openFileDialog);
               if (openFileDialog.ShowDialog() != DialogResult.OK)
               {
                    return;
               }

               // Runs only when the user confirms with OK; a cancelled dialog changes nothing.
               this.ChangeMediaSource(openFileDialog.FileName);
           }
        }

        /// <summary>
        /// Initializes the dialog.
        /// </summary>
        /// <param name="openFileDialog">The open file dialog.</param>
        protected virtual void InitDialog(OpenFileDialog openFileDialog)
        {
        }

        /// <summary>
        /// Changes the media source.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        protected virtual void ChangeMediaSource(string fileName)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the selected file name.
        /// </summary>
        /// <value>The name of the selected file.</value>
        public virtual TextItemInfo SelectedFile
        {
            get
            {
                return this.selectedFile;
            }

            set
            {
                // No change notification is raised here; derived classes that override this must
                // raise it themselves if the view should update.
                this.selectedFile = value;
            }
        }

        /// <summary>
        /// Gets the search patterns.
        /// </summary>
        /// <value>The patterns.</value>
        protected virtual string[] SearchPatterns
        {
            get 
            { 
                // The base searches nothing, so the list holds only the placeholder unless a
                // derived class supplies patterns.
                return new string[] { }; 
            }
        }

        /// <summary>
        /// Gets the project manager.
        /// </summary>
        /// <value>The project manager.</value>
        protected IProjectManager ProjectManager
        {
            get
            {
                if (this.projectManager == null)
                {
                    // Resolved once on first use and cached afterwards.
                    this.projectManager = ServiceContainerCF.GetService<IProjectManager>();
                }

                return this.projectManager;
            }
        }
        #endregion
    }
}
