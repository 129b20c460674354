using Core.Api.Feature;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Interfaces.vNext;
using Peldevio.ApplicationFramework.Resources.Texts;
using System;
using System.Windows.Input;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    /// <summary>
    /// Ribbon group with the commands that open the web server and OPC UA server property sheets.
    /// </summary>
    public class ProjectServersViewModel : SystemBaseViewModel
    {
        #region Fields

        private ICommand _openWebServerSettingsCommand;
        private ICommand _openOpcUaSettingsCommand;
        private bool _isServersEnabled;

        private readonly ILazy<IFeatureSecurityServiceIde> _featureSecurityServiceIde;
        private readonly ILazy<ISystemGenerationService> _systemGenerationService;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Resolves the services lazily from the service container; the other constructor lets
        /// callers supply them.
        /// </summary>
        public ProjectServersViewModel()
            : this(ServiceContainerCF.GetServiceLazy<IFeatureSecurityServiceIde>(), ServiceContainerCF.GetServiceLazy<ISystemGenerationService>())
        {
        }

        public ProjectServersViewModel(ILazy<IFeatureSecurityServiceIde> featureSecurityServiceIde, ILazy<ISystemGenerationService> systemGenerationService)
        {
            _featureSecurityServiceIde = featureSecurityServiceIde;
            _systemGenerationService = systemGenerationService;
        }

        #endregion Constructor

        #region Properties

        public ICommand WebServerCommand
        {
            get
            {
                if (_openWebServerSettingsCommand == null)
                {
                    // Created once on first access and reused, so bindings keep the same command
                    // instance.
                    _openWebServerSettingsCommand = new LocalDelegateCommand(this, OpenWebServerSettings, CanOpenWebServerSettingsExecute)
                    {
                        LargeImageUri = new Uri("pack://application:,,,/Resources;component/Icons/LargeImages/WebServerIcon.png"),
                        SmallImageUri = new Uri("pack://application:,,,/Resources;component/Icons/SmallImages/WebServerIcon.png"),
                        FontIcon = "\ue25f",
                        Text = CommandTextsIde.WebServer,
                        ToolTipDescription = CommandTextsIde.WebServerTooltip,
                        ToolTipTitle = CommandTextsIde.WebServerTooltipHeader
                    };
                }

                return _openWebServerSettingsCommand;
            }
        }

        public ICommand OpcUaServerCommand
        {
            get
            {
                if (_openOpcUaSettingsCommand == null)
                {
                    _openOpcUaSettingsCommand = new LocalDelegateCommand(this, OpenOpcUaServerSettings, CanOpenOpcUaSettingsExecute)
                    {
                        LargeImageUri = new Uri("pack://application:,,,/Resources;component/Icons/LargeImages/OpcUaServerIcon.png"),
                        SmallImageUri = new Uri("pack://application:,,,/Resources;component/Icons/SmallImages/OpcUaServerIcon.png"),
                        FontIcon = "\uE620",
                        Text = CommandTextsIde.OpcUaServer,
                        ToolTipDescription = CommandTextsIde.OpcUaServerTooltip,
                        ToolTipTitle = CommandTextsIde.OpcUaServerTooltipHeader
                    };
                }

                return _openOpcUaSettingsCommand;
            }
        }

        /// <summary>
        /// Reads the feature activation on every access; the result is not cached.
        /// </summary>
        public bool IsOpcUaSupported => _featureSecurityServiceIde.Value.IsActivated<OpcUaFeature>() ? true : false;

        public bool IsWebServerSupported => _featureSecurityServiceIde.Value.IsActivated<WebServerFeature>() ? true : false;

        public bool IsServersEnabled
        {
            get => _isServersEnabled;
            set
            {
                if (_isServersEnabled == value)
                {
                    return;
                }

                _isServersEnabled = value;
                FirePropertyChanged(() => IsServersEnabled);
            }
        }

        #endregion Properties

        #region Base Overrides

        /// <summary>
        /// Looks up the property by its name on the runtime type; a name that does not match a
        /// public property passes null to the service.
        /// </summary>
        private bool IsSubjectConsideredGap(string name)
        {
            return _systemGenerationService.Value.IsSubjectConsideredGap(GetType().GetProperty(name));
        }

        /// <summary>
        /// The base implementation is not called here, unlike in KeysViewModel.
        /// </summary>
        protected override void OnTargetChanged(TargetChangedEventArgs obj)
        {
            EvaluateServersEnabled();
        }

        protected override void OnProjectOpened(object sender, ProjectOpenedEventArgs e)
        {
            InitializeViewModel();
        }

        #endregion Base Overrides

        #region Misc Methods

        private void InitializeViewModel()
        {
            EvaluateServersEnabled();
        }

        private void EvaluateServersEnabled()
        {
            // Enabled unconditionally; neither feature support nor the target affects this flag.
            IsServersEnabled = true;           
        }

        #endregion Misc Methods

        #region CommandMethods

        private void OpenWebServerSettings()
        {
            var propertySheetService = PropertySheetService;

            // With no property sheet service available, the command does nothing instead of
            // failing.
            if (propertySheetService == null)
            {
                return;
            }

            propertySheetService.Show(Type.GetType("Peldevio.ApplicationFramework.Interfaces.vNext.IWebServerConfigurationRootComponent,Interfaces"));
        }

        private void ShowOpcUaSettings()
        {
            var propertySheetService = PropertySheetService;

            if (propertySheetService == null)
            {
                return;
            }

            propertySheetService.Show(Type.GetType("Peldevio.ApplicationFramework.Interfaces.vNext.IOpcUaServerConfigurationRootComponent,Interfaces"));
        }

        private bool CanOpenWebServerSettingsExecute()
        {
            // The web server command is enabled only when the generation service does not treat it
            // as a gap. Feature activation is not checked here.
            return IsSubjectConsideredGap(nameof(WebServerCommand)) == false;
        }

        private void OpenOpcUaServerSettings()
        {
            ShowOpcUaSettings();
        }

        private bool CanOpenOpcUaSettingsExecute()
        {
            // The OPC UA command, in contrast, depends only on the OPC UA feature being activated.
            return IsOpcUaSupported == true;
        }

        #endregion Command Methods
    }
}
