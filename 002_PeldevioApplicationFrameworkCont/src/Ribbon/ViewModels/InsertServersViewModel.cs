using Core.Api.Feature;
using Core.Api.Service;
using Core.Api.Utilities;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using System;
using System.Windows.Input;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
    /// <summary>
    /// This is used to view the Servers group under Insert label in ribbon menu
    /// </summary>
    internal class InsertServersViewModel : SystemBaseViewModel
    {
        private const string WebServerTypeName = "Peldevio.ApplicationFramework.CustomerExtensions.WebServerCF.WebServerSettings, WebServerCF";
        private readonly ILazy<IFeatureSecurityServiceIde> _lazyFeatureSecurityServiceIde;
        private readonly ILazy<IGlobalCommandService> lazyGlobalCommandService;
        private bool isServersEnabled;
        private ICommand webServerCommand;
        private ICommand opcUaServerCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="InsertServersViewModel"/> class.
        /// </summary>
        public InsertServersViewModel() : this(ServiceContainerCF.GetServiceLazy<IFeatureSecurityServiceIde>(), ServiceContainerCF.GetServiceLazy<IGlobalCommandService>())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InsertServersViewModel"/> class.
        /// </summary>
        /// <param name="featureSecyurityServiceIde">lazy class of feature security.</param>
        /// <param name="globalCommandService">lazy class of global command</param>
        private InsertServersViewModel(ILazy<IFeatureSecurityServiceIde> featureSecyurityServiceIde, ILazy<IGlobalCommandService> globalCommandService)
        {
            // Only the lazy wrappers are stored here. The services are resolved on the first
            // access to Value, so building this view model does not resolve them.
            _lazyFeatureSecurityServiceIde = featureSecyurityServiceIde;
            lazyGlobalCommandService = globalCommandService;
            // Commands are created in the constructor so both command properties are non-null
            // before any binding reads them.
            AddCommands();

            this.FontIcon = ControlsIde.InsertServer;
            this.LargeImage = new Uri("/ApplicationFramework.Controls.Ribbon;component/Images/Common/16x16/ico_i_01_01.png", UriKind.Relative);
            this.Title = CommandTextsIde.ServersGroupTitle;
        }

        /// <summary>
        /// Gets the web server command.
        /// </summary>
        /// <value>The web server command.</value>
        public ICommand WebServerCommand => webServerCommand;


        /// <summary>
        /// Gets the OPC UA server command.
        /// </summary>
        /// <value>The OPC UA server command.</value>
        public ICommand OpcUaServerCommand => opcUaServerCommand;

        /// <summary>
        /// Gets the opc ua server sub menu tab.
        /// </summary>
        /// <value>if the value is true, the Window Menu of Opc UA will be shown.</value>
        public bool IsOpcUaSupported => _lazyFeatureSecurityServiceIde.Value.IsActivated<OpcUaFeature>();

        /// <summary>
        /// Gets a value indicating whether the web server property of sub-tab menu is enabled or not.
        /// </summary>
        /// <value/>if <see cref="IsWebServerSupported"/>is true , then the Sub-Menu and IsWebServerSupported will be enabled.
        public bool IsWebServerSupported => _lazyFeatureSecurityServiceIde.Value.IsActivated<WebServerFeature>();

        /// <summary>
        /// Gets or sets a value indicating whether the Servers menu is enabled.
        /// </summary>
        public bool IsServersEnabled
        {
            get => isServersEnabled;
            set
            {
                // Raises PropertyChanged only on a real change, so setting the same value again
                // does not notify bindings.
                if (isServersEnabled == value)
                {
                    return;
                }

                isServersEnabled = value;

                this.FirePropertyChanged(() => IsServersEnabled);
            }
        }

        /// <summary>
        /// Adds the commands.
        /// </summary>
        private void AddCommands()
        {
            // CanExecute follows the licensed web server feature. The command stays disabled while
            // that feature is not activated.
            webServerCommand = new LocalDelegateCommand(this, WebServerCommandAction, CanWebServerCommand)
            {
                LargeImageUri = new Uri("/ApplicationFramework.Controls.Ribbon;component/Images/Common/16x16/ico_i_06_02.png", UriKind.Relative),
                SmallImageUri = new Uri("/ApplicationFramework.Controls.Ribbon;component/Images/Common/16x16/ico_i_11_1.png", UriKind.Relative),
                Text = CommandTextsIde.WebServer,
                ToolTipDescription = CommandTextsIde.WebServerTooltip,
                ToolTipTitle = CommandTextsIde.WebServerTooltipHeader,
                FontIcon = ControlsIde.WebServer
            };

            // CanExecute follows the licensed OPC UA feature in the same way.
            opcUaServerCommand = new LocalDelegateCommand(this, OpcUaServerCommandAction, CanOpcUaServerCommand)
            {
                LargeImageUri = new Uri("/ApplicationFramework.Controls.Ribbon;component/Images/OpcUA/ico_i_06_02.PNG", UriKind.Relative),
                SmallImageUri = new Uri("/ApplicationFramework.Controls.Ribbon;component/Images/Common/16x16/ico_i_11_1.png", UriKind.Relative),
                Text = CommandTextsIde.OpcUaServer,
                ToolTipDescription = CommandTextsIde.OpcUaServerTooltip,
                ToolTipTitle = CommandTextsIde.OpcUaServerTooltipHeader,
                FontIcon = ControlsIde.OpcUaServer
            };
        }

        /// <summary>
        /// Called when [wed server command action].
        /// </summary>
        private void WebServerCommandAction()
        {
            // The settings type is looked up by its assembly-qualified name on each click. The
            // result is null when the WebServerCF assembly cannot be resolved.
            Type webServerType = Type.GetType("Peldevio.ApplicationFramework.CustomerExtensions.WebServerCF.WebServerSettings, WebServerCF");
#pragma warning disable SA1119 // StatementMustNotUseUnnecessaryParenthesis
            // If the type cannot be resolved, the click does nothing: no designer is added and no
            // sheet is shown.
            if (webServerType != null)
#pragma warning restore SA1119 // StatementMustNotUseUnnecessaryParenthesis
            {
                // The web server is added as a designer before its settings sheet opens.
                AddWebServerToComponentLibrary(webServerType);
                // If no property sheet service is available, the designer is still added but no
                // sheet is shown.
                PropertySheetService?.Show(webServerType);
            }
        }

        /// <summary>
        /// Called when [opc ua server command action].
        /// </summary>
        private void OpcUaServerCommandAction()
        {
            // The OPC UA settings type is resolved by name from OpcUaServerCF each time, and no
            // designer is added for it.
            PropertySheetService?.Show(Type.GetType("Peldevio.ApplicationFramework.CustomerExtensions.OpcUaServer.OpcUaServerSettings, OpcUaServerCF"));
        }

        /// <summary>
        /// Adds WebServer component to toolbox
        /// </summary>
        /// <param name="WebServerType">Type of WebServer component</param>
        private void AddWebServerToComponentLibrary(Type WebServerType)
        {
            // Sends the AddDesigner global command with the resolved type as its parameter. This
            // is the first use that resolves the global command service.
            lazyGlobalCommandService.Value.Execute(Common.Commands.ApplicationCommands.AddDesigner, WebServerType);
        }

        /// <summary>
        /// check if window web server is available
        /// </summary>
        /// <returns> if true, Web server menu will be visible in insert sub-menu</returns>
        private bool CanWebServerCommand() => this.IsWebServerSupported;

        /// <summary>
        /// check if OPC UA server is available
        /// </summary>
        /// <returns> if true, OPC UA server menu will be visible in insert sub-menu</returns>
        private bool CanOpcUaServerCommand() => this.IsOpcUaSupported;
    }
}
