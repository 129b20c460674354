/*
 * Presents the open project's name and main screen title in a ribbon group and pushes edits back
 * to their sources. The two-way flow depends on two paths: the property setters write to the name
 * service or to the project, then re-read the source, while the Refresh methods pull current
 * values and raise change notifications only when a value differs. Project opened and closed
 * events from the project manager re-run that pull, so the fields follow whichever project is
 * current. The two ribbon commands are built lazily on first access, and each carries its own
 * icon, text and tooltip.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.ViewModels;
using FormStartPosition = System.Windows.Forms.FormStartPosition;
using Peldevio.ApplicationFramework.Controls.Dialogs;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Resources;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    /// <summary>
    /// Project ViewModel
    /// </summary>
    public class ProjectViewModel : RibbonGroupViewModel
    {
        /// <summary>
        /// May be null; every use is guarded, and the open and closed events are subscribed only
        /// when it was found.
        /// </summary>
        private readonly IProjectManager projectManager;

        /// <summary>
        /// Resolved on first use, so the constructor does not need the name service registered yet.
        /// </summary>
        private readonly Lazy<INameService> nameService;

        private readonly Lazy<IPropertySheetService> propertySheetService;

        private readonly Lazy<ICommand> referencedAssembliesCommand;

        private readonly Lazy<ICommand> projectSettingsCommand;

        /// <summary>
        /// Held for the group but not read by any member of this class.
        /// </summary>
        private readonly ILazy<ISystemGenerationService> systemGenerationService;

        /// <summary>
        /// Backing value for ProjectName, written both by the setter and by RefreshProjectName.
        /// </summary>
        private string projectName;

        private string projectTitle;

        /// <summary>
        /// Resolves both service dependencies lazily from the service container and hands them to
        /// the main constructor.
        /// </summary>
        public ProjectViewModel()
            : this(ServiceContainerCF.GetServiceLazy<ISystemGenerationService>(), ServiceContainerCF.GetServiceLazy<IPackageManagerDialogService>())
        {
        }

        public ProjectViewModel(ILazy<ISystemGenerationService> systemGenerationService, ILazy<IPackageManagerDialogService> packageManagerDialogService)
        {
            Title = CommandTextsIde.ProjectGroupTitle;
            FontIcon = "\uF52D";
            this.projectManager = ServiceContainerCF.GetServiceSafe<IProjectManager>();
            LargeImage = new Uri(ControlsConstantsIde.IMAGE_ONLINE_HELP_32);

            // Without these handlers the displayed values would stay as read at construction time.
            if (this.projectManager != null)
            {
                this.projectManager.ProjectOpened += ProjectManagerOnProjectOpened;
                this.projectManager.ProjectClosed += ProjectManagerOnProjectClosed;
            }

            this.nameService = new Lazy<INameService>(() => ServiceContainerCF.GetService<INameService>());
            this.propertySheetService = new Lazy<IPropertySheetService>(() => ServiceContainerCF.GetServiceSafe<IPropertySheetService>());
            // Each command factory runs only when its command property is first read, and the
            // result is reused afterwards.
            this.referencedAssembliesCommand = new Lazy<ICommand>(CreateReferencedAssembliesCommand);
            this.projectSettingsCommand = new Lazy<ICommand>(CreateProjectSettingsCommand);
            this.systemGenerationService = systemGenerationService;
            // Both branches currently refresh name and title, so the fields hold real values from
            // the start.
            if (IsProjectOpen)
            {
                InitializeProjectOpen();
            }
            else
            {
                InitializeProjectClose();
            }
        }

        /// <summary>
        /// Gets the name of the active peldevio project.
        /// </summary>
        /// <value>The name of the project.</value>
        public string ProjectName
        {
            get
            {
                return this.projectName;
            }

            set
            {
                if (this.projectName == value)
                {
                    return;
                }

                this.projectName = value;
                FirePropertyChanged(() => ProjectName);

                // Rename only when the service exists and the name differs. On failure the field
                // is re-read so it shows the name the project actually has.
                if (!UpdateProjectName(this.projectName))
                {
                    RefreshProjectName();
                    return;
                }

                RefreshProjectName();
            }
        }

        /// <summary>
        /// Gets or sets the project title
        /// </summary>
        public string ProjectTitle
        {
            get
            {
                return this.projectTitle;
            }

            set
            {
                if (this.projectTitle == value)
                {
                    return;
                }

                this.projectTitle = value;
                FirePropertyChanged(() => ProjectTitle);

                // With no project, the field keeps the entered text and is not re-read.
                if (!UpdateProjectTitle(this.projectTitle))
                {
                    return;
                }

                RefreshProjectTitle();
            }
        }

        private INameService NameService => this.nameService.Value;

        private IPropertySheetService PropertySheetService => this.propertySheetService.Value;

        /// <summary>
        /// False when no project manager was resolved.
        /// </summary>
        private bool IsProjectOpen
        {
            get
            {
                if (this.projectManager != null)
                {
                    return this.projectManager.IsProjectOpen;
                }

                return false;
            }
        }

        /// <summary>
        /// True only when a manager exists and it holds a project instance; it guards every access
        /// to MainScreenTitle.
        /// </summary>
        private bool Project
        {
            get
            {
                if (this.projectManager != null)
                {
                    return this.projectManager.Project != null;
                }

                return false;
            }
        }

        /// <summary>
        /// Reading this forces the lazy name service to resolve.
        /// </summary>
        private bool ServiceNameService => NameService != null;

        public Visibility ReferencedAssembliesVisibility
        {
            get
            {
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Fixed as Collapsed, so the group does not show the NuGet entry.
        /// </summary>
        public Visibility NuGetPackagesVisibility
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>Gets the command to show the referenced assemblies.</summary>
        /// <value>The referenced assemblies command.</value>
        public ICommand ReferencedAssembliesCommand
        {
            get
            {
                return this.referencedAssembliesCommand.Value;
            }
        }

        /// <summary>Gets the command to show the project settings.</summary>
        /// <value>The project settings command.</value>
        public ICommand ProjectSettingsCommand
        {
            get
            {
                return this.projectSettingsCommand.Value;
            }
        }

        /// <summary>
        /// Reads name and title fresh from their sources; the same steps also run on close.
        /// </summary>
        private void InitializeProjectOpen()
        {
            RefreshProjectName();
            RefreshProjectTitle();
        }

        private void InitializeProjectClose()
        {
            RefreshProjectName();
            RefreshProjectTitle();
        }

        /// <summary>
        /// Returns true only if a rename was issued and the service then reports the requested
        /// name. It returns false when the service is missing or the name already matches. Example:
        /// the service reports "B" and the setter passes "A", so the method calls
        /// RenameProject("A") and returns true only if GetProjectName now gives "A".
        /// </summary>
        private bool UpdateProjectName(string name)
        {
            if (!ServiceNameService)
            {
                return default(bool);
            }

            if (name == NameService.GetProjectName())
            {
                return default(bool);
            }

            NameService.RenameProject(name);
            // The result comes from re-reading the name rather than assuming the rename was
            // applied, because the stored name may differ from the one requested.
            return name == NameService.GetProjectName();
        }

        /// <summary>
        /// Builds a new editor control on every invocation and passes the command parameter on to
        /// the dialog manager.
        /// </summary>
        private void OnReferencedAssemblyEditor(object commandParameter)
        {
            var addReferencedAssemblyEditorControl = new AddReferencedAssemblyEditorControl();
            RibbonContentSettingFormManager.ShowDialog(commandParameter, addReferencedAssemblyEditorControl, DropDownStyle.Outside, FormStartPosition.CenterParent);
        }

        /// <summary>
        /// Does nothing unless both the property sheet service and the project manager are present.
        /// It then opens the project's property sheet on the default settings page returned for
        /// that project.
        /// </summary>
        private void OnProjectSettings()
        {
            if (PropertySheetService == null || this.projectManager == null)
            {
                return;
            }

            PropertySheetService.Show(this.projectManager.Project, PropertySheetService.GetTypeForProjectSettingsDefaultPropertyPage(this.projectManager.Project), null);
        }

        /// <summary>
        /// Falls back to an empty string when there is no name service. Example: if the service is
        /// missing after an edit, the field changes from the entered text to "" and a second
        /// notification is raised.
        /// </summary>
        private void RefreshProjectName()
        {
            var newValue = string.Empty;

            if (ServiceNameService)
            {
                newValue = NameService.GetProjectName();
            }

            // The equality check stops a duplicate notification when a successful rename has
            // already put the same value in the field.
            if (newValue == this.projectName)
            {
                return;
            }

            this.projectName = newValue;
            FirePropertyChanged(() => ProjectName);
        }

        /// <summary>
        /// Uses an empty string when there is no project, so a closed project clears the displayed
        /// title.
        /// </summary>
        private void RefreshProjectTitle()
        {
            var newValue = string.Empty;

            if (Project)
            {
                newValue = this.projectManager.Project.MainScreenTitle;
            }

            if (newValue == this.projectTitle)
            {
                return;
            }

            this.projectTitle = newValue;
            FirePropertyChanged(() => ProjectTitle);
        }

        /// <summary>
        /// Writes the title straight to the project and reports success whenever a project exists.
        /// The value is not checked against the stored one.
        /// </summary>
        private bool UpdateProjectTitle(string title)
        {
            if (!Project)
            {
                return default(bool);
            }

            this.projectManager.Project.MainScreenTitle = title;
            return true;
        }

        /// <summary>
        /// The command takes the command parameter as an object and forwards it to
        /// OnReferencedAssemblyEditor.
        /// </summary>
        private ICommand CreateReferencedAssembliesCommand()
        {
            var delegateCommand = new LocalDelegateCommand<object>(this, OnReferencedAssemblyEditor);
            delegateCommand.LargeImageUri = new Uri(ControlsConstantsIde.IMAGE_DOC_OPEN_32);
            delegateCommand.Text = CommandTextsIde.ReferencedAssemblies;
            delegateCommand.ToolTipDescription = CommandTextsIde.ReferencedAssembliesTooltip;
            return delegateCommand;
        }

        /// <summary>
        /// Uses the parameterless command form, because OnProjectSettings ignores any command
        /// parameter.
        /// </summary>
        private ICommand CreateProjectSettingsCommand()
        {
            var delegateCommand = new LocalDelegateCommand(this, OnProjectSettings);
            delegateCommand.LargeImageUri = new Uri(ControlsConstantsIde.IMAGE_SETTINGS_32);
            delegateCommand.FontIcon = "\uF2CC";
            delegateCommand.Text = CommandTextsIde.ProjectSettings;
            delegateCommand.ToolTipDescription = CommandTextsIde.ProjectSettingsTooltip;
            return delegateCommand;
        }

        /// <summary>
        /// Raised by the project manager, so both fields are re-read for the newly opened project.
        /// </summary>
        private void ProjectManagerOnProjectOpened(object sender, ProjectOpenedEventArgs e)
        {
            InitializeProjectOpen();
        }

        /// <summary>
        /// Runs the close path, which re-reads both values from their sources.
        /// </summary>
        private void ProjectManagerOnProjectClosed(object sender, EventArgs e)
        {
            InitializeProjectClose();
        }
    }
}
