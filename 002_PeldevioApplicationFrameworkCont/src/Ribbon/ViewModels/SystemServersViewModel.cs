/*
 * Ribbon group view model for the system servers group: it offers two commands that open the
 * current project's FTP and remote access server settings in a property sheet, and three flags for
 * the view to bind to. The flags are recomputed from the current target and the loaded project
 * when the target changes, when a project is opened, and at construction if a project is already
 * open.
 */
using System;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    public partial class SystemServersViewModel : SystemBaseViewModel
    {
        private ICommand _ftpCommand;
        private ICommand _remoteAccessCommand;

        private bool _isCe;
        private bool _isCeWithDisplay;

        private bool _serversEnabled;

        /// <summary>
        /// The base constructor has already subscribed to the project and target events by the time
        /// this body runs.
        /// </summary>
        public SystemServersViewModel()
        {
            Title = CommandTextsIde.ServersGroupTitle;
            LargeImage = new Uri(@"/Peldevio.ApplicationFramework.Resources.Ide;component/Images/Tree/System-Servers.png", UriKind.Relative);
            FontIcon = @"\uE2D7";
            // A project that was open before this instance existed raised no ProjectOpened for it,
            // so the flags are computed here once.
            if (IsProjectOpen) UpdateOnProjectOpened();
        }

        #region ICommands      

        /// <summary>
        /// FTP server            
        /// </summary>
        public ICommand FtpCommand
        {
            get
            {
                // Built on first access and then cached, so every binding to this property gets
                // the same command instance.
                return _ftpCommand ?? (_ftpCommand =
                    new LocalDelegateCommand(
                        this,
                        FtpAction)
                    {
                        LargeImageUri = new Uri("/Peldevio.ApplicationFramework.Resources.Ide;component/Images/Command/Servers/FTP_32x32.png", UriKind.Relative),
                        SmallImageUri = new Uri("/Peldevio.ApplicationFramework.Resources.Ide;component/Images/Command/Servers/FTP_16x16.png", UriKind.Relative),
                        FontIcon = @"\uE478",
                        Text = CommandTextsIde.Ftp,
                        ToolTipDescription = CommandTextsIde.FtpTooltip,
                        ToolTipTitle = CommandTextsIde.FtpTooltipHeader,
                    });
            }
        }
        
        /// <summary>
        /// Remote Access command        
        /// </summary>
        public ICommand RemoteAccessCommand
        {
            get
            {
                // Created lazily and cached the same way as FtpCommand.
                return _remoteAccessCommand ?? (_remoteAccessCommand =
                    new LocalDelegateCommand(
                        this,
                        RemoteAccessAction)
                    {
                        LargeImageUri = new Uri("/Peldevio.ApplicationFramework.Resources.Ide;component/Images/Command/Servers/Remote_Access_32x32.png", UriKind.Relative),
                        SmallImageUri = new Uri("/Peldevio.ApplicationFramework.Resources.Ide;component/Images/Command/Servers/Remote_Access_16x16.png", UriKind.Relative),
                        FontIcon = @"\uEFEF",
                        Text = CommandTextsIde.RemoteAccess,
                        ToolTipDescription = CommandTextsIde.RemoteAccessTooltip,
                        ToolTipTitle = CommandTextsIde.RemoteAccessTooltipHeader,
                    });
            }
        }
        #endregion

        public bool IsCe
        {
            get { return _isCe; }
            set
            {
                _isCe = value;
                FirePropertyChanged(() => IsCe);
            }
        }

        public bool IsCeWithDisplay
        {
            get { return _isCeWithDisplay; }
            set
            {
                _isCeWithDisplay = value;
                FirePropertyChanged(() => IsCeWithDisplay);
            }
        }

        public bool IsServersEnabled
        {
            get { return _serversEnabled; }
            set
            {
                // Unlike the IsCe and IsCeWithDisplay setters, this one raises PropertyChanged
                // only when the value actually changes.
                if (_serversEnabled == value) return;
                _serversEnabled = value;
                FirePropertyChanged(() => IsServersEnabled);
            }
        }

        /// <inheritdoc/>
        protected override void OnTargetChanged(TargetChangedEventArgs obj)
        {
            UpdateAvailabilty();
        }

        /// <inheritdoc/>
        protected override void OnProjectOpened(object sender, ProjectOpenedEventArgs e)
        {
            UpdateOnProjectOpened();
        }

        #region private methods

        private void UpdateOnProjectOpened()
        {
            UpdateAvailabilty();
        }

        /// <summary>
        /// Takes from the current target and the loaded project which servers apply, by the rules
        /// of <see cref="ServersViewModel"/>; without a loaded project nothing has a display and
        /// the servers are off.
        /// </summary>
        private void UpdateAvailabilty()
        {
            // Example: a CE device target with a loaded, non-headless project sets IsCe and
            // IsCeWithDisplay to true; with no project loaded, IsCeWithDisplay and
            // IsServersEnabled become false while IsCe still follows the target.
            IsCe = TargetService.CurrentTarget.Id == Core.Api.Service.TargetIdentifier.CeDevice;
            // IsProjectLoaded is checked first, and because && short-circuits, Project is never
            // read when it is null.
            IsCeWithDisplay = IsCe && IsProjectLoaded && !ProjectManager.Project.IsHeadless;
            // Servers are enabled for a loaded project of any panel type group except xp.
            IsServersEnabled = IsProjectLoaded && ProjectManager.Project.Terminal.PanelTypeGroup != Core.Api.Service.PanelTypeGroup.xp;
        }
        
        private void FtpAction()
        {
            // Returns without showing anything when either the property sheet service or the
            // project manager is missing.
            if (PropertySheetService == null || ProjectManager == null) return; // for safety reasons

            // Opens the property sheet on the project's FTP server settings object.
            PropertySheetService.Show(ProjectManager.Project.FtpServerSettings);
        }

        private void RemoteAccessAction()
        {
            if (PropertySheetService == null || ProjectManager == null) return; // for safety reasons

            // Same pattern as FtpAction, but opens the project's VNC server settings.
            PropertySheetService.Show(ProjectManager.Project.VncServerSettings);
        }

        #endregion
    }
}
