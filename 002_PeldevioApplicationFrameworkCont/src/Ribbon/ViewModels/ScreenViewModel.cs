/*
 * Drives the ribbon group for screens: it shows and edits the template screen of the active
 * screen, and it lists screen templates in gallery categories whose entries can be added to the
 * project or deleted. Feature checks through the lazily resolved security service decide which
 * gallery categories exist, whether entries may be deleted, and whether parent screen selection is
 * allowed. Opening the drop-down hands a cloned template screen to the popup view model. When the
 * popup closes with committed changes, SetTemplateScreen records an undo unit and applies the new
 * template screen to the active screen. Galleries are filled only when
 * IsScreenTemplatesUpdateRequested is set true after TemplateScreens has created its categories.
 */
using System.Collections.ObjectModel; 
using System.Windows.Input; 
using Peldevio.ApplicationFramework.Common.Commands; 
using Peldevio.ApplicationFramework.Controls.Features; 
using Peldevio.ApplicationFramework.Controls.Ribbon.Data; 
using Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels.Helpers; 
using Peldevio.ApplicationFramework.Controls.Undo; 
using Peldevio.ApplicationFramework.Controls.ScreenBrowseControl; 
using Peldevio.ApplicationFramework.Controls.ScreenTemplateBrowseControl;
using Peldevio.ApplicationFramework.Controls.TextIdBrowser; 
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts; 
using Core.Api.Feature; 
using Core.Api.Service; 
using Core.Api.Utilities;
using System; 
using System.Diagnostics.CodeAnalysis;
namespace Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels
{
   public class ScreenViewModel: RibbonGroupViewModel  
   {
      /// <summary>
      /// Resolves both services as lazy handles from the service container, while the other
      /// constructor takes them directly; their values are read only when first used.
      /// </summary>
      public ScreenViewModel() : this( ServiceContainerCF.GetServiceLazy< IFeatureSecurityServiceIde >(), ServiceContainerCF.GetServiceLazy< IGlobalCommandService >() )
      {
      }
      public ScreenViewModel( ILazy< IFeatureSecurityServiceIde > featureSecurityServiceIde, ILazy< IGlobalCommandService > globalCommandService )
      {
         this.Title = CommandTextsIde.ScreenGroupTitle;
         this.LargeImage = new Uri( "pack://application:,,,/Resources/Images/ProjectNewScreen.png" );
         this.FontIcon = @"";
         this.globalCommandService = globalCommandService;
         this.featureSecurityServiceIde = featureSecurityServiceIde;
         
         this.screenTemplateHelper = new ScreenTemplateHelper();
         
         this.templateScreenUpdater = new TemplateScreenUpdater();
         
         // The popup's close request is the only path by which its edited template screen comes
         // back here, through TemplateScreenViewModel_RequestClose.
         this.PopupViewModel = new TemplateScreenPopupViewModel();
         this.PopupViewModel.RequestClose += this.TemplateScreenViewModel_RequestClose;
      }
      /// <summary>
      /// True whenever ImportDesignersFeature is activated; otherwise true only when
      /// ProjectScreenTemplateFeature is activated.
      /// </summary>
      public bool PermitAddTemplateScreen
      {
         get
         {
            bool canModifyProject = !this.featureSecurityServiceIde.Value.IsActivated< ImportDesignersFeature >();
            if( canModifyProject )
            {
               bool canModifyProjectTemplateScreens = this.featureSecurityServiceIde.Value.IsActivated< ProjectScreenTemplateFeature >();
               return canModifyProjectTemplateScreens;
            }
            return true;
         }
      }
      public string SelectedScreenName
      {
         get
         {
            return this.selectedScreenName;
         }
         set
         {
            this.SetAndFirePropertyChanged( () => this.SelectedScreenName, ref this.selectedScreenName, value );
         }
      }
      public ITemplateScreen TemplateScreen
      {
         get
         {
            return this.templateScreen;
         }
         set
         {
            this.SetAndFirePropertyChanged( () => this.TemplateScreen, ref this.templateScreen, value );
         }
      }
      /// <summary>
      /// Setting it true refreshes the popup with a copy of the current template screen; setting it
      /// false only stores and notifies.
      /// </summary>
      public bool IsDropDownOpen
      {
         get
         {
            return this.isDropDownOpen;
         }
         set
         {
            this.SetAndFirePropertyChanged( () => this.IsDropDownOpen, ref this.isDropDownOpen, value );
            
            if( this.isDropDownOpen )
               this.UpdatePopupViewModel();
         }
      }
      public TemplateScreenPopupViewModel PopupViewModel
      {
         get
         {
            return this.popupViewModel;
         }
         set
         {
            this.SetAndFirePropertyChanged( () => this.PopupViewModel, ref this.popupViewModel, value );
         }
      }
      /// <summary>
      /// Fetched from the service container on first access and then cached; while the container
      /// returns null, each access tries again.
      /// </summary>
      public IProjectManager ProjectManager
      {
         get
         {
            {
               this.projectManager = this.projectManager ?? ServiceContainerCF.GetServiceSafe< IProjectManager >();
               return this.projectManager;
            }
         }
      }
      /// <summary>
      /// False without an active screen; otherwise false only when UseForcedParentScreenFeature is
      /// activated and the open project names a forced parent screen, and true in every other case,
      /// including when no project is loaded.
      /// </summary>
      public bool IsParentScreenSelectionAllowed
      {
         get
         {
            if( this.globalCommandService.Value.ActiveScreen == null )
            {
               return false;
            }
            if( !this.featureSecurityServiceIde.Value.IsActivated< UseForcedParentScreenFeature >() )
            {
               return true;
            }
            if( this.ProjectManager.Project == null )
            {
               return true;
            }
            if( this.ProjectManager.Project.TemplateProjectForcedParentScreen == null )
            {
               return true;
            }
            return false;
         }
      }
      /// <summary>
      /// Created once on first access; it runs AddTemplateScreen with the chosen gallery entry and
      /// is enabled only while a project is open.
      /// </summary>
      public ICommand AddTemplateScreenCommand
      {
         get
         {
            if( this.addTemplateScreenCommand == null )
            {
               this.addTemplateScreenCommand = new LocalDelegateCommand< ScreenTemplateInfoLight >( this, this.AddTemplateScreen, this.IsAddTemplateScreenCommandEnabled );
            }
            return this.addTemplateScreenCommand;
         }
      }
      /// <summary>
      /// Built once on first access. The project category exists only when
      /// ProjectScreenTemplateFeature is activated, and the template category only when
      /// ImportDesignersFeature is activated, so the collection holds zero, one or two categories.
      /// Later feature changes do not rebuild it.
      /// </summary>
      public ObservableCollection< GalleryCategory< ScreenTemplateInfoLight > > TemplateScreens
      {
         get
         {
            if( this.templateScreens == null )
            {
               this.templateScreens = new ObservableCollection< GalleryCategory< ScreenTemplateInfoLight > >();
               bool canModifyProjectTemplateScreens = this.featureSecurityServiceIde.Value.IsActivated< ProjectScreenTemplateFeature >();
               
               if( canModifyProjectTemplateScreens )
               {
                  this.projectTemplateMenu = new GalleryCategory< ScreenTemplateInfoLight >( TextsIde.ProjectScreenTemplateMenuHeader );
                  this.templateScreens.Add( this.projectTemplateMenu );
               }
               bool canModifyProject = !this.featureSecurityServiceIde.Value.IsActivated< ImportDesignersFeature >();
               
               if( !canModifyProject )
               {
                  this.templateMenu = new GalleryCategory< ScreenTemplateInfoLight >( TextsIde.TemplateScreenMenuHeader );
                  this.templateScreens.Add( this.templateMenu );
               }
            }
            return this.templateScreens;
         }
      }
      /// <summary>
      /// Setting it true reloads the galleries every time, even if it was already true; setting it
      /// false only stores the value. The change is notified in both cases, because
      /// FirePropertyChanged is called without an equality check.
      /// </summary>
      public bool IsScreenTemplatesUpdateRequested
      {
         get
         {
            return this.isScreenTemplatesUpdateRequested;
         }
         set
         {
            this.isScreenTemplatesUpdateRequested = value;
            if( this.isScreenTemplatesUpdateRequested )
            {
               this.UpdateTemplateScreenGalleries();
            }
            this.FirePropertyChanged( () => this.IsScreenTemplatesUpdateRequested );
         }
      }
      /// <summary>
      /// IsParentScreenSelectionAllowed has no setter and is recomputed on each read, so it is
      /// notified explicitly whenever the content is refreshed.
      /// </summary>
      protected override void UpdateContent()
      {
         base.UpdateContent();
         
         this.TemplateScreen = this.GetTemplateScreen();
         
         this.FirePropertyChanged( () => this.IsParentScreenSelectionAllowed );
      }
      private void ApplyPopupViewModelChanges()
      {
         this.SetTemplateScreen( this.PopupViewModel.TemplateScreen );
      }
      /// <summary>
      /// Changes are applied only if the popup reports them committed; the popup is closed either
      /// way, and closing does not refresh the popup view model.
      /// </summary>
      private void TemplateScreenViewModel_RequestClose( object sender, ChangesCommittedEventArgs e )
      {
         if( e.IsChangesCommitted )
         {
            this.ApplyPopupViewModelChanges();
         }
         
         this.ClosePopup();
      }
      private void ClosePopup()
      {
         this.IsDropDownOpen = false;
      }
      /// <summary>
      /// The popup edits a clone, so discarding its changes leaves TemplateScreen untouched.
      /// </summary>
      private void UpdatePopupViewModel()
      {
         if( this.TemplateScreen != null )
         {
            this.PopupViewModel.TemplateScreen = ( ITemplateScreen )this.TemplateScreen.Clone();
         }
         else
         {
            this.PopupViewModel.TemplateScreen = null;
         }
      }
      private void AddTemplateScreen( ScreenTemplateInfoLight screenTemplateInfo )
      {
         string[] screenTemplateNames;
         
         // The verification fills screenTemplateNames; only its first entry is added to the
         // project, and nothing is added when verification fails.
         if( !this.screenTemplateHelper.AddSelectedTemplateVerification( screenTemplateInfo.Name, out screenTemplateNames, screenTemplateInfo.Path ) )
            return;
         
         this.screenTemplateHelper.AddSelectedTemplateScreenToProject( screenTemplateNames[ 0 ] );
      }
      private void DeleteTemplateScreen( ScreenTemplateInfoLight screenTemplateInfo )
      {
         if( screenTemplateInfo == null )
            return;
         
         // Clearing the flag does not reload the galleries; they change only when the flag is next
         // set true.
         this.IsScreenTemplatesUpdateRequested = false;
         
         if( !this.screenTemplateHelper.DeleteTemplateVerification( screenTemplateInfo.Name ) )
            return;
         
         this.screenTemplateHelper.DeleteTemplateScreensOnDisk( screenTemplateInfo.Name, screenTemplateInfo.Path );
      }
      private void SetTemplateScreen( ITemplateScreen templateScreen )
      {
         // Nothing changes without an active screen or when the updater rejects the new template
         // screen.
         if( this.GlobalCommandService.ActiveScreen == null )
            return;
         
         if( !this.templateScreenUpdater.CanSetTemplateScreen( this.GlobalCommandService.ActiveScreen.Name, templateScreen ) )
            return;
         
         // The undo unit captures the active screen's current template screen before anything is
         // changed, so undo can restore it; no unit is recorded when UndoService is null.
         this.AddTemplateScreenSettingUndoUnit( this.GlobalCommandService.ActiveScreen.Name, this.GlobalCommandService.ActiveScreen.TemplateScreen );
         
         this.TemplateScreen = templateScreen;
         
         this.templateScreenUpdater.SetParentScreen( this.GlobalCommandService.ActiveScreen.Name, templateScreen );
      }
      private void AddTemplateScreenSettingUndoUnit( string screenName, ITemplateScreen oldTemplateScreen )
      {
         if( this.UndoService == null )
            return;
         
         IUndoUnit undoUnit = new UndoTemplateScreen( TextsIde.TemplateScreenUndoText, screenName, oldTemplateScreen );
         this.UndoService.RegisterUndoUnit( undoUnit );
      }
      private void UpdateTemplateScreenGalleries()
      {
         // The helper's lists are cleared and reloaded before each category is refilled, so a
         // category holds only the entries of the latest reload.
         this.screenTemplateHelper.Clear();
         this.screenTemplateHelper.AddTemplateScreens();
         
         // A category is null when its feature was not activated at the time TemplateScreens was
         // built, and it is then skipped.
         if( this.projectTemplateMenu != null )
         {
            this.projectTemplateMenu.Items.Clear();
            
            foreach( ScreenTemplateInfoLight info in this.screenTemplateHelper.ProjectTemplateScreenInfosLight )
            {
               // Each reload gives every entry a new delete command; project templates can be
               // deleted only while AdminProjectScreenTemplateFeature is activated.
               info.DeleteCommand = new LocalDelegateCommand< ScreenTemplateInfoLight >( this, this.DeleteTemplateScreen, this.CanDeleteTemplateScreenCommandBeExecuted );
               this.projectTemplateMenu.Items.Add( info );
            }
         }
         if( this.templateMenu != null )
         {
            this.templateMenu.Items.Clear();
            
            foreach( ScreenTemplateInfoLight info in this.screenTemplateHelper.ScreenTemplateInfosLight )
            {
               // Entries in the template category get a delete command without a can-execute
               // check.
               info.DeleteCommand = new LocalDelegateCommand< ScreenTemplateInfoLight >( this, this.DeleteTemplateScreen );
               this.templateMenu.Items.Add( info );
            }
         }
      }
      /// <summary>
      /// The entry is ignored; the result depends only on the admin feature.
      /// </summary>
      private bool CanDeleteTemplateScreenCommandBeExecuted( ScreenTemplateInfoLight info )
      {
         bool project = this.featureSecurityServiceIde.Value.IsActivated< AdminProjectScreenTemplateFeature >();
         if( project )
            return true;
         return false;
      }
      private ITemplateScreen GetTemplateScreen()
      {
         IScreen screen = this.GlobalCommandService.ActiveScreen;
         
         if( screen != null )
            return screen.TemplateScreen;
         return null;
      }
      private bool IsAddTemplateScreenCommandEnabled( ScreenTemplateInfoLight screenTemplateInfo )
      {
         return this.ProjectManager.IsProjectOpen;
      }
      private bool isDropDownOpen;
      private ICommand addTemplateScreenCommand;
      private TemplateScreenPopupViewModel popupViewModel;
      private readonly ScreenTemplateHelper screenTemplateHelper;
      private readonly TemplateScreenUpdater templateScreenUpdater;
      private bool isScreenTemplatesUpdateRequested;
      private ObservableCollection<GalleryCategory<ScreenTemplateInfoLight>> templateScreens;
      /// <summary>
      /// Null unless ProjectScreenTemplateFeature was activated when TemplateScreens was first
      /// read.
      /// </summary>
      private GalleryCategory<ScreenTemplateInfoLight> projectTemplateMenu;
      /// <summary>
      /// Null unless ImportDesignersFeature was activated when TemplateScreens was first read.
      /// </summary>
      private GalleryCategory<ScreenTemplateInfoLight> templateMenu;
      private string selectedScreenName;
      private IProjectManager projectManager;
      private ITemplateScreen templateScreen;
      /// <summary>
      /// Lazy handles whose Value is read at each use, not in the constructor.
      /// </summary>
      private readonly ILazy< IFeatureSecurityServiceIde> featureSecurityServiceIde;
      private readonly ILazy< IGlobalCommandService> globalCommandService;
   }
}
