using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Core.Api.DI.PlatformFactory;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Logic;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.DatabaseViewer
{
    /// <summary>
    /// Represents a dialog from which a table can be browsed.
    /// </summary>
    public partial class DatabaseTableBrowseDialog
    {
        #region construtors

        /// <summary>
        /// Constructor for Damascus compilation
        /// </summary>
        public DatabaseTableBrowseDialog() : this(ServiceContainerCF.GetServiceLazy<IProjectManager>(), ServiceContainerCF.GetServiceLazy<IStorageService>(), ServiceContainerCF.GetServiceLazy<Core.Api.ProjectTarget.ITargetService>())
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="projectManager">The project manager</param>
        /// <param name="storageService">The storage service</param>
        /// <param name="targetService">The target service</param>
        /// <exception cref="Common.Utilities.Assertion.AssertNullException">Throws AssertNullException if the projectManager is null.</exception>
        public DatabaseTableBrowseDialog(ILazy<IProjectManager> projectManager, ILazy<IStorageService> storageService, ILazy<Core.Api.ProjectTarget.ITargetService> targetService)
        {
            // Each dependency is checked before it is stored; all three must be non-null wrappers,
            // though their Value may still be null.
            Assert.IsNotNull(projectManager, "Project manager is null");
            _projectManager = projectManager;
            Assert.IsNotNull(storageService, "Project manager is null");
            _storageService = storageService;
            Assert.IsNotNull(targetService, "Project manager is null");
            _targetService = targetService;
            // Set before InitializeComponent so the XAML bindings to Tables and DatabasePath
            // resolve against this dialog from the start.
            DataContext = this;
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Gets or sets the tables of the selected database
        /// </summary>
        public IList<string> Tables
        {
            get { return (IList<string>)GetValue(TablesProperty); }
            set { SetValue(TablesProperty, value); }
        }

        /// <summary>
        /// Gets or sets the path of the selected DB
        /// </summary>
        public string DatabasePath
        {
            get { return (string)GetValue(DatabasePathProperty); }
            set { SetValue(DatabasePathProperty, value); }
        }

        /// <summary>
        /// Gets the name of the selected table
        /// </summary>
        public string DataTable
        {
            get { return _dataTable; }
            private set { _dataTable = value; }
        }

        /// <summary>
        /// The inital directory for the browse dialog.
        /// </summary>
        public string InitialDirectory
        {
            get
            {
                // Resolved lazily on first read so the target service is only queried when the
                // browse dialog needs a folder.
                if (string.IsNullOrEmpty(_initialDirectory))
                {
                    _initialDirectory = FindInitialDirectory();
                }

                return _initialDirectory;
            }
            set
            {
                if (_initialDirectory == value)
                {
                    return;
                }

                // Null or empty values are ignored, so the stored directory is never cleared back
                // to empty by a setter.
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                _initialDirectory = value;
            }
        }

        #region DependencyProperties

        /// <summary>
        /// Tables dependency property, needed because multi-bindings with xml does not work properly
        /// </summary>
        public static readonly DependencyProperty TablesProperty = DependencyProperty.Register("Tables", typeof(IList<string>), typeof(DatabaseTableBrowseDialog));

        /// <summary>
        /// DatabasePath dependency property, needed because multi-bindings with xml does not work properly
        /// </summary>
        public static readonly DependencyProperty DatabasePathProperty = DependencyProperty.Register("DatabasePath", typeof(string), typeof(DatabaseTableBrowseDialog));

        #endregion

        #region Eventhandler

        /// <summary>
        /// The filename changed or the database changed, update the list with the change table names
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void OnBrowseDatabaseButtonClick(object sender, RoutedEventArgs e)
        {
            // Records that the first attempt to show the file dialog failed, so a second attempt
            // can use the target's generated path.
            bool canNotFindDatabaseFile = false;
            var dialog = new OpenFileDialog();
            bool? result = false;
            // When either service is unavailable the dialog is never shown and result stays false,
            // so the method returns without change.
            if (_projectManager.Value != null)
            {
                if (_storageService.Value != null)
                {
                    // The filter pairs a translated label with the file extension of the project's
                    // current storage provider.
                    dialog.Filter = TextsCF.DatabaseFiles.GetTranslation() + string.Format("|*{0}", _storageService.Value.GetStorageProviderFileExtension(_projectManager.Value.Project.StorageProviderSettings.DisplayName));
                    dialog.InitialDirectory = InitialDirectory;
                    try
                    {
                        // A stale or invalid InitialDirectory can make ShowDialog throw; those two
                        // exception types are caught to allow a retry.
                        result = dialog.ShowDialog();
                    }
                    catch (ArgumentException)
                    {
                        canNotFindDatabaseFile = true;
                    }
                    catch (FileNotFoundException)
                    {
                        canNotFindDatabaseFile = true;
                    }
                }
            }

            if (canNotFindDatabaseFile)
            {
                // Falls back to the target's generated path, bypassing any InitialDirectory value
                // set by the caller.
                dialog.InitialDirectory = FindInitialDirectory();
                result = dialog.ShowDialog();
            }

            // Cancelling (false) or no result (null) leaves Tables and DatabasePath unchanged.
            if (result != true)
            {
                return;
            }

            string path = dialog.FileName;
            try
            {
                // The logic object is disposed after reading the table names, whether or not the
                // read succeeds.
                using (IDatabaseViewerLogic databaseViewerTableProvider = ServiceContainerCF.GetService<IPlatformFactoryService>().Create<IDatabaseViewerLogic>())
                {
                    Tables = databaseViewerTableProvider.GetTableNames(path).ToList();
                    // Only the file name without extension is exposed, so a full path such as
                    // C:\db\plant.sdf is shown as plant.
                    DatabasePath = Path.GetFileNameWithoutExtension(path);
                }
            }
            catch (Exception exception)
            {
                // Any failure while reading tables is shown to the user instead of propagating,
                // leaving previous values in place.
                ServiceContainerCF.GetServiceSafe<IMessageBoxServiceIde>().Show(exception.Message, TextsCF.ErrorCaption, PeldevioMessageBoxButtons.OK, PeldevioMessageBoxIcon.Error, PeldevioDialogResult.OK);
            }
        }

        /// <summary>
        /// Called when ok button is selected.
        /// Determines the chosen item.
        /// </summary>
        protected override void OnOK()
        {
            // The base handling runs first, before the selection is read.
            base.OnOK();

            if (m_TablesListBox.SelectedItem == null)
            {
                // No selection gives an empty string rather than null, so callers can always read
                // DataTable safely as a string.
                DataTable = string.Empty;
                return;
            }

            DataTable = m_TablesListBox.SelectedItem.ToString();
        }

        #endregion

        #region private methods

        /// <summary>
        /// Finds the initial directory.
        /// </summary>
        /// <returns>The initial directory.</returns>
        private string FindInitialDirectory()
        {
            return _targetService.Value.CurrentTargetInfo.GeneratedPath;
        }

        #endregion

        #region fields

        /// <summary>
        /// The project manager
        /// </summary>
        private readonly ILazy<IProjectManager> _projectManager;

        private readonly ILazy<IStorageService> _storageService;

        /// <summary>
        /// Target Service to give us the current target
        /// </summary>
        private readonly ILazy<Core.Api.ProjectTarget.ITargetService> _targetService;

        /// <summary>
        /// The name of the selected database table
        /// </summary>
        private string _dataTable;

        /// <summary>
        /// The initial directory
        /// </summary>
        private string _initialDirectory = string.Empty;

        #endregion
    }
}
