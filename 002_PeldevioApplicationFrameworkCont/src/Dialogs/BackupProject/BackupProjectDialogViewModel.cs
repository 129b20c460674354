/*
 * View model for an OK/Cancel dialog that offers a project backup. The view binds to its text and
 * flag properties, each of which raises a change notification when set through the base class
 * helper. Its backup command resolves the project manager from the service container on first use
 * and asks it to show the backup for the path given at construction.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Dialogs;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Dialogs.BackupProject
{
public class BackupProjectDialogViewModel : DialogBaseViewModel
{
    private string _dialogTitle;
    private string _informationDescription;
    private string _projectBackupRecommendedDescription;
    private bool _showAdditionalInformation;
    private string _additionalInformation;
    
    private readonly AutoDelegateCommand _backupProjectCommand;

    /// <summary>
    /// Filled in by the ProjectManager getter on first access and reused afterwards.
    /// </summary>
    private ILazy<IProjectManager> _projectManager;
    
    private readonly string _projectPath;
    
    private IReadOnlyList<IConversionNotification> _conversionNotifications;
    
    /// <summary>
    /// Uses an empty project path, which is still passed unchanged to the project manager when the
    /// command runs.
    /// </summary>
    public BackupProjectDialogViewModel() : this(string.Empty)
    {
    }
    
    public BackupProjectDialogViewModel(string projectPath) : base(CommandType.OkCancel)
    {
        _projectPath = projectPath;
        _backupProjectCommand = new AutoDelegateCommand(OnBackupProjectCommand);
    }

    private void OnBackupProjectCommand()
    {
        // If the container lookup yields null, the command quietly does nothing.
        if (ProjectManager == null)
        {
            return;
        }

        // Reading Value resolves the lazily held service at click time rather than at
        // construction.
        ProjectManager.Value.ShowBackupProject(_projectPath);
    }
    
    public IReadOnlyList<IConversionNotification> ConversionNotifications
    {
        get => _conversionNotifications;
        // Plain setter with no change notification, so a binding does not see a later
        // reassignment.
        set => _conversionNotifications = value;
    }
    
    private ILazy<IProjectManager> ProjectManager
    {
        get
        {
            if (_projectManager == null)
            {
                // While the lookup returns null, it is repeated on every access.
                _projectManager = ServiceContainerCF.GetServiceLazy<IProjectManager>();
            }
            return _projectManager;
        }
    }

    public ICommand BackupProjectCommand => _backupProjectCommand;
    
    public string DialogTitle
    {
        get => _dialogTitle;
        set => SetAndFirePropertyChanged(() => DialogTitle, ref _dialogTitle, value);
    }
    
    public string InformationDescription
    {
        get => _informationDescription;
        set => SetAndFirePropertyChanged(() => InformationDescription, ref _informationDescription, value);
    }
    
    public string ProjectBackupRecommendedDescription
    {
        get => _projectBackupRecommendedDescription;
        set => SetAndFirePropertyChanged(() => ProjectBackupRecommendedDescription, ref _projectBackupRecommendedDescription, value);
    }
    
    public string AdditionalInformationText
    {
        get => _additionalInformation;
        set => SetAndFirePropertyChanged(() => AdditionalInformationText, ref _additionalInformation, value);
    }
    
    public bool ShowAdditionalInformation
    {
        get => _showAdditionalInformation;
        set => SetAndFirePropertyChanged(() => ShowAdditionalInformation, ref _showAdditionalInformation, value);
    }
}
}
