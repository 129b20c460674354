/*
 * Backs the ribbon group for server settings. It offers four commands, each opening a property
 * sheet: FTP, remote access (VNC), web server and OPC UA server. It also offers flags for the view
 * to bind to. IsCe, IsCeWithDisplay and IsServersEnabled are recomputed together from the current
 * target and the open project: at construction when a project is open, when a project opens and
 * when the target changes. The two support flags instead query the feature security service each
 * time they are read.
 */
using System;
using System.Windows.Input;

using Core.Api.Feature;
using Core.Api.Service;
using Core.Api.Utilities;

using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.ViewModels;
using Peldevio.ApplicationFramework.Interfaces.Events;


using Peldevio.ApplicationFramework.Resources.Texts;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
   public class ServersViewModel : SystemBaseViewModel
   {
      #region Constructor

      /// <summary>
      /// Resolves feature security lazily from the service container; the other overload lets a
      /// caller supply it.
      /// </summary>
      public ServersViewModel()
         : this(ServiceContainerCF.GetServiceLazy<IFeatureSecurityServiceIde>())
      {
      }

      /// <summary>
      /// When no project is open the constructor stops early, so the flags stay unset until
      /// OnProjectOpened fills them in.
      /// </summary>
      public ServersViewModel(ILazy<IFeatureSecurityServiceIde> featureSecurityServiceIde)
      {
         // Only the lazy wrapper is kept; its Value is read later, in IsWebServerSupported.
         this.featureSecurityServiceIde = featureSecurityServiceIde;
         LargeImage = new Uri(@"/ControlsIde;component/Resources/Images/Ribbon/LargeIcons/Servers.png", UriKind.RelativeOrAbsolute);
         Title = CommandTextsIde.ServersGroupTitle;

         bool isProjectOpen = IsProjectOpen;
         if (!isProjectOpen)
         {
            return;
         }

         UpdatePropertiesOfServicesEnabled();
      }

      #endregion Constructor

      #region Fields

      private ICommand ftpCommand;
      private ICommand remoteAccessCommand;
      private ICommand webServerCommand;
      private ICommand opcUaServerCommand;

      private bool isCe;
      private bool isCeWithDisplay;
      private bool isServersEnabled;
      private readonly ILazy<IFeatureSecurityServiceIde> featureSecurityServiceIde;
      #endregion Fields

      #region Properties

      /// <summary>
      /// Each command is built on the first read of its property and cached in its field, so every
      /// binding gets the same instance; its handler is one of the Show...Editor methods below.
      /// </summary>
      public ICommand FtpCommand => ftpCommand ?? (ftpCommand = new LocalDelegateCommand(this, ShowFtpServerEditor)
      {
         LargeImageUri = new Uri(@"/ControlsIde;component/Resources/Images/Ribbon/LargeIcons/FTP.png", UriKind.RelativeOrAbsolute),
         SmallImageUri = new Uri(@"/ControlsIde;component/Resources/Images/NetworkBrowser/Ftp16.png", UriKind.RelativeOrAbsolute),
         Text = CommandTextsIde.Ftp,
         ToolTipDescription = CommandTextsIde.FtpTooltip,
         ToolTipTitle = CommandTextsIde.FtpTooltipHeader,
      });

      public ICommand RemoteAccessCommand => remoteAccessCommand ?? (remoteAccessCommand = new LocalDelegateCommand(this, ShowVncServerEditor)
      {
         LargeImageUri = new Uri(@"/ControlsIde;component/Resources/Images/Ribbon/LargeIcons/RemoteAccess.png", UriKind.RelativeOrAbsolute),
         SmallImageUri = new Uri(@"/ControlsIde;component/Resources/Images/Ribbon/SmallIcons/RemoteAccess.png", UriKind.RelativeOrAbsolute),
         Text = CommandTextsIde.RemoteAccess,
         ToolTipDescription = CommandTextsIde.RemoteAccessTooltip,
         ToolTipTitle = CommandTextsIde.RemoteAccessTooltipHeader,
      });

      public ICommand WebServerCommand => webServerCommand ?? (webServerCommand = new LocalDelegateCommand(this, ShowWebServerEditor)
      {
         LargeImageUri = new Uri(@"/ControlsIde;component/Resources/Images/Ribbon/LargeIcons/WebServer.png", UriKind.RelativeOrAbsolute),
         SmallImageUri = new Uri(@"/ControlsIde;component/Resources/Images/NetworkStatus/WebServer16.png", UriKind.RelativeOrAbsolute),
         Text = CommandTextsIde.WebServer,
         ToolTipDescription = CommandTextsIde.WebServerTooltip,
         ToolTipTitle = CommandTextsIde.WebServerTooltipHeader,
      });

      public ICommand OpcUaServerCommand => opcUaServerCommand ?? (opcUaServerCommand = new LocalDelegateCommand(this, ShowOpcUaServerEditor)
      {
         LargeImageUri = new Uri(@"/ControlsIde;component/Resources/Images/Ribbon/LargeIcons/OpcUaServer.png", UriKind.RelativeOrAbsolute),
         SmallImageUri = new Uri(@"/ControlsIde;component/Resources/Images/NetworkStatus/OpcUaServer16.png", UriKind.RelativeOrAbsolute),
         Text = CommandTextsIde.OpcUaServer,
         ToolTipDescription = CommandTextsIde.OpcUaServerTooltip,
         ToolTipTitle = CommandTextsIde.OpcUaServerTooltipHeader,
      });

      /// <summary>
      /// IsCe and IsCeWithDisplay raise PropertyChanged on every set, even for an unchanged value,
      /// unlike IsServersEnabled, which returns early on an equal value.
      /// </summary>
      public bool IsCe
      {
         get { return isCe; }
         set
         {
            isCe = value;
            FirePropertyChanged(() => IsCe);
         }
      }

      public bool IsCeWithDisplay
      {
         get { return isCeWithDisplay; }
         set
         {
            isCeWithDisplay = value;
            FirePropertyChanged(() => IsCeWithDisplay);
         }

      }

      /// <summary>
      /// Resolves the service from the container on each read instead of using the injected field,
      /// then casts it to IFeatureSecurityService to call IsActivated with the feature type.
      /// </summary>
      public bool IsOpcUaSupported
      {
         get
         {
            var securityService = (IFeatureSecurityService)ServiceContainerCF.GetServiceLazy<IFeatureSecurityServiceIde>().Value;
            return securityService.IsActivated<OpcUaFeature>();
         }
      }

      /// <summary>
      /// Not cached, so every read reflects the activation state at that moment.
      /// </summary>
      public bool IsWebServerSupported
      {
         get
         {
            return ((IFeatureSecurityService)featureSecurityServiceIde.Value).IsActivated<WebServerFeature>();
         }
      }

      public bool IsServersEnabled
      {
         get => isServersEnabled;
         set
         {
            if (isServersEnabled == value)
            {
               return;
            }
            isServersEnabled = value;
            FirePropertyChanged(() => IsServersEnabled);
         }
      }

      #endregion Properties

      #region Implementation of SystemBaseViewModel

      /// <summary>
      /// A target change can move between a CE device and other targets, so all three flags are
      /// recomputed.
      /// </summary>
      protected override void OnTargetChanged(TargetChangedEventArgs obj)
      {
         UpdatePropertiesOfServicesEnabled();
      }

      #endregion Implementation of SystemBaseViewModel

      #region SystemBaseViewModel

      protected override void OnProjectOpened(object sender, ProjectOpenedEventArgs e)
      {
         UpdatePropertiesOfServicesEnabled();
      }

      #endregion SystemBaseViewModel

      #region Implementation

      private void UpdatePropertiesOfServicesEnabled()
      {
         // Example: a CE device target with a headless project gives IsCe true and IsCeWithDisplay
         // false; a non-CE target gives both false whatever IsHeadless is.
         var isSelectedTargetCeDevice = TargetService.CurrentTarget.Id == TargetIdentifier.CeDevice;

         IsCe = isSelectedTargetCeDevice;
         IsCeWithDisplay = IsCe ? !this.ProjectManager.Project.IsHeadless : false;
         // True for every panel type group except xp.
         IsServersEnabled = this.ProjectManager.Project.Terminal.PanelTypeGroup != PanelTypeGroup.xp;
      }

      private void ShowFtpServerEditor()
      {
         var propertySheetService = PropertySheetService;
         // Both services are needed because the settings object shown comes from the open project.
         if (propertySheetService == null || (this.ProjectManager == null))
         {
            return;
         }

         PropertySheetService.Show(this.ProjectManager.Project.FtpServerSettings);
      }

      private void ShowVncServerEditor()
      {
         var propertySheetService = PropertySheetService;
         if (propertySheetService == null || (this.ProjectManager == null))
         {
            return;
         }

         PropertySheetService.Show(this.ProjectManager.Project.VncServerSettings);
      }

      private void ShowWebServerEditor()
      {
         var propertySheetService = PropertySheetService;
         // Only the property sheet service is checked, because this editor is named by type rather
         // than taken from the project.
         if (propertySheetService == null)
         {
            return;
         }

         // The editor type is looked up by assembly-qualified name at run time, so this class
         // needs no compile-time reference to that assembly. The string must match that assembly's
         // name, version and key exactly.
         const string webServerEditorAssemblyQualifiedTypeName = @"Peldevio.ApplicationFramework.Controls.HtmlServer.WebServerEditor, Peldevio.ApplicationFramework.Controls.HtmlServer, Version=2.4.0.0, Culture=neutral, PublicKeyToken=1f6612f921bde97c";
         propertySheetService.Show(Type.GetType(webServerEditorAssemblyQualifiedTypeName));
      }

      private void ShowOpcUaServerEditor()
      {
         var propertySheetService = PropertySheetService;
         if (propertySheetService == null)
         {
            return;
         }

         const string assemblyQualifiedTypeName = @"Peldevio.ApplicationFramework.Controls.Grid.OpcUaHmiTagsDialog, Peldevio.ApplicationFramework.Controls.HmiTagOpcUaSupportIde, Version=2.4.0.0, Culture=neutral, PublicKeyToken=1f6612f921bde97c";
         // Uses the same run-time lookup by assembly-qualified name as the web server editor.
         propertySheetService.Show(Type.GetType(assemblyQualifiedTypeName));
      }

      #endregion Implementation
   }
}
