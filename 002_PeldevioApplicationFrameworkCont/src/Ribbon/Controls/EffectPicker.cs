/*
 * Implements a ribbon button that holds a chosen bevel style and shadow angle, keeps each in step
 * with a lazily built gallery item, and passes gallery execute, preview and cancel-preview actions
 * to commands bound from outside. The static constructor registers every dependency property.
 * Changing SelectedBevel or SelectedShadow runs a callback that looks up the matching gallery
 * item, and that item's setter writes the enum back; an equality guard ends the loop. The instance
 * constructor gets the project manager and event broker from the service container, selects the
 * starting bevel item and sets IsPC from the current target. Target-changed events are subscribed
 * on Loaded and disposed on Unloaded.
 */
using Microsoft.Windows.Controls.Ribbon;
using Microsoft.Windows.Input;
using Peldevio.ApplicationFramework.Common.Bevel;
using Peldevio.ApplicationFramework.Common.Commands;
using Peldevio.ApplicationFramework.Common.Data;
using Peldevio.ApplicationFramework.Controls.Ribbon.Data;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Resources.Texts;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Core.Api.Platform;
using Core.Api.ProjectTarget;
using Core.Api.Service;
namespace Peldevio.ApplicationFramework.Controls.Ribbon.Controls
{
    /// <summary>
    /// EffectPicker is a <see cref="RibbonButton"/>-derived control that allows a user to 
    /// select a bevel and/or a shadow effect.
    /// </summary>
    public class EffectPicker : RibbonButton, INotifyPropertyChanged
    {
        #region Constructors
        /// <summary>
        /// Dependency property fields are assigned here, not at their declarations. The static
        /// constructor runs before any instance exists, so the fields are set before the instance
        /// constructor's UpdateBevel reads SelectedBevel.
        /// </summary>
        static EffectPicker()
        {
            // Makes WPF look up a default style keyed by the EffectPicker type instead of
            // inheriting RibbonButton's style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(EffectPicker), new FrameworkPropertyMetadata(typeof(EffectPicker)));

            // The default is BevelStyle.None. OnSelectedBevelChanged runs only when the value
            // actually changes, so the default never triggers it. That is why the instance
            // constructor calls UpdateBevel itself.
            SelectedBevelProperty = DependencyProperty.Register(
                "SelectedBevel",
                typeof(BevelStyle),
                typeof(EffectPicker),
                new FrameworkPropertyMetadata(BevelStyle.None, FrameworkPropertyMetadataOptions.Journal, OnSelectedBevelChanged));

            // SelectedBevelWidth has no change callback and nothing in this class reads it, so it
            // is only a value for bindings.
            SelectedBevelWidthProperty = DependencyProperty.Register(
                "SelectedBevelWidth",
                typeof(double),
                typeof(EffectPicker),
                new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.Journal));

            // No metadata is given, so command properties default to null. The command helpers
            // below treat a null command as a no-op, and CanExecute returns false for it.
            BevelCommandProperty = DependencyProperty.Register(
                "BevelCommand",
                typeof(IPreviewCommand),
                typeof(EffectPicker));

            BevelWidthCommandProperty = DependencyProperty.Register(
                "BevelWidthCommand",
                typeof(IPreviewCommand),
                typeof(EffectPicker));

            IsBevelGalleryOpenProperty = DependencyProperty.Register(
                "IsBevelGalleryOpen",
                typeof(bool),
                typeof(EffectPicker),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Journal)); ;

            // Works like SelectedBevel. The constructor does not call UpdateShadow, so
            // SelectedShadowGalleryItem stays null until SelectedShadow first changes away from
            // None.
            SelectedShadowProperty = DependencyProperty.Register(
                "SelectedShadow",
                typeof(ShadowAngle),
                typeof(EffectPicker),
                new FrameworkPropertyMetadata(ShadowAngle.None, FrameworkPropertyMetadataOptions.Journal, OnSelectedShadowChanged));

            SelectedShadowDepthProperty = DependencyProperty.Register(
                "SelectedShadowDepth",
                typeof(double),
                typeof(EffectPicker),
                new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.Journal));

            // Defaults to an empty string, while SelectedOpacity defaults to 0.0. Nothing in this
            // class keeps the two values in step.
            SelectedOpacityTextProperty = DependencyProperty.Register(
                "SelectedOpacityText",
                typeof(string),
                typeof(EffectPicker),
                new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.Journal));

            SelectedOpacityProperty = DependencyProperty.Register(
                "SelectedOpacity",
                typeof(double),
                typeof(EffectPicker),
                new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.Journal));

            IsOpacitySliderOpenProperty = DependencyProperty.Register(
                "IsOpacitySliderOpen",
                typeof(bool),
                typeof(EffectPicker),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Journal));

            ShadowCommandProperty = DependencyProperty.Register(
                "ShadowCommand",
                typeof(IPreviewCommand),
                typeof(EffectPicker));

            ShadowDepthCommandProperty = DependencyProperty.Register(
                "ShadowDepthCommand",
                typeof(IPreviewCommand),
                typeof(EffectPicker));

            IsShadowGalleryOpenProperty = DependencyProperty.Register(
                "IsShadowGalleryOpen",
                typeof(bool),
                typeof(EffectPicker),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Journal)); ;

            // Defaults to false. This class never writes IsBevelSupported, so only bindings or
            // callers change it.
            IsBevelSupportedProperty = DependencyProperty.Register(
                                        "IsBevelSupported",
                                        typeof(bool),
                                        typeof(EffectPicker),
                                        new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Journal));   
        }

        /// <summary>
        /// The parameterless constructor lets XAML create the control. GetServiceSafe may yield
        /// null for either service, and InitializeEvents and SubscribeToTargetChanged both check
        /// for that.
        /// </summary>
        public EffectPicker()
            : this(ServiceContainerCF.GetServiceSafe<IProjectManager>(), ServiceContainerCF.GetServiceSafe<IEventBrokerService>())
        {
        }

        /// <summary>
        /// The helper must exist before UpdateBevel and UpdateTarget run, because both can raise
        /// PropertyChanged through it. At this point SelectedBevel is None, so UpdateBevel selects
        /// the None gallery item.
        /// </summary>
        private EffectPicker(IProjectManager projectManager, IEventBrokerService targetChangedEvent)
        {
            _projectManager = projectManager;
            _eventBrokerService = targetChangedEvent;
            _propertyChangedHelper = new NotifyPropertyChangedHelper(this);
            UpdateBevel();
            InitializeEvents();
            UpdateTarget();
        }

        /// <summary>
        /// Loaded and Unloaded tie the target-changed subscription to the control's time in the
        /// visual tree. ProjectOpened is hooked once, and only when a project manager was found.
        /// </summary>
        private void InitializeEvents()
        {
            Loaded += UpdateOnLoaded;
            Unloaded += UnsubscribeEvents;

            if (_projectManager == null)
                return;

            _projectManager.ProjectOpened += OnProjectOpened;
        }

        /// <summary>
        /// Disposing any earlier subscription before subscribing again stops repeated Loaded events
        /// from adding several live handlers for this control.
        /// </summary>
        private void SubscribeToTargetChanged()
        {
            if (_eventBrokerService != null)
            {
                UnsubscribeToTargetChanged();
                _targetChangedEventSubscription = _eventBrokerService.Subscribe<TargetChangedEvent, TargetChangedEventArgs>(OnTargetChanged, null);
            }
        }

        /// <summary>
        /// The field is copied to a local so the null check and Dispose act on the same reference.
        /// </summary>
        private void UnsubscribeToTargetChanged()
        {
            var subscription = _targetChangedEventSubscription;
            if (subscription == null)
                return;

            subscription.Dispose();
        }

        /// <summary>
        /// When a project opens, IsPC is re-read from the target service's current target.
        /// </summary>
        private void OnProjectOpened(object sender, ProjectOpenedEventArgs e)
        {
            UpdateTarget();
        }

        private void UnsubscribeEvents(object sender, RoutedEventArgs e)
        {
            UnsubscribeToTargetChanged();
        }

        /// <summary>
        /// Subscription waits until Loaded, so a control that is built but never shown does not
        /// receive target events.
        /// </summary>
        private void UpdateOnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            SubscribeToTargetChanged();
        }
        #endregion

        #region Dependency Properties
        /// <summary>
        /// Command properties to set <see cref="BevelStyle"/> for the selected text.
        /// </summary>
        public static readonly DependencyProperty BevelCommandProperty;

        /// <summary>
        /// Registered without metadata. This class never invokes BevelWidthCommand; it only exposes
        /// the command for templates and bindings.
        /// </summary>
        public static readonly DependencyProperty BevelWidthCommandProperty;

        /// <summary>
        /// Command properties to set <see cref="ShadowAngle"/> for the selected text.
        /// </summary>
        public static readonly DependencyProperty ShadowCommandProperty;

        public static readonly DependencyProperty ShadowDepthCommandProperty;

        /// <summary>
        /// <see cref="DependencyProperty"/> to open or close the bevel gallery menu.
        /// </summary>
        public static readonly DependencyProperty IsBevelGalleryOpenProperty;

        /// <summary>
        /// <see cref="DependencyProperty"/> to open or close the shadow gallery menu.
        /// </summary>
        public static readonly DependencyProperty IsShadowGalleryOpenProperty;

        /// <summary>
        /// Defaults to false. Nothing in this class opens or closes the opacity slider; bindings
        /// toggle it.
        /// </summary>
        public static readonly DependencyProperty IsOpacitySliderOpenProperty;

        /// <summary>
        /// <see cref="DependencyProperty"/> that describes the selected Bevel Style.
        /// This property is set automatically when a selection is made in the gallery or via commands.
        /// </summary>
        public static readonly DependencyProperty SelectedBevelProperty;

        public static readonly DependencyProperty SelectedBevelWidthProperty;
        /// <summary>
        /// <see cref="DependencyProperty"/> that describes the selected <see cref="ShadowAngle"/>.
        /// This property is set automatically when a selection is made in the gallery or via commands.
        /// </summary>
        public static readonly DependencyProperty SelectedShadowProperty;

        public static readonly DependencyProperty SelectedShadowDepthProperty;

        public static readonly DependencyProperty SelectedOpacityProperty;

        public static readonly DependencyProperty SelectedOpacityTextProperty;

        public static readonly DependencyProperty IsBevelSupportedProperty;

        #endregion

        #region private members

        /// <summary>
        /// Raises INotifyPropertyChanged for the plain CLR properties: the two selected gallery
        /// items and IsPC.
        /// </summary>
        readonly NotifyPropertyChangedHelper _propertyChangedHelper;

        readonly IEventBrokerService _eventBrokerService;
        /// <summary>
        /// Both gallery collections stay null until their property getter first builds them.
        /// </summary>
        private ObservableCollection<GalleryCategory<BevelGalleryItem>> _bevels;
        private ObservableCollection<GalleryCategory<ShadowGalleryItem>> _shadows;

        /// <summary>
        /// Each of the three commands is created on first access and reused afterwards.
        /// </summary>
        private ICommand _moreShadowsCommand;
        IPreviewCommand _galleryBevelItemCommand;
        IPreviewCommand _galleryShadowItemCommand;
        /// <summary>
        /// Backing fields for the selected gallery items. Their setters keep the fields and the
        /// matching enum dependency properties in agreement.
        /// </summary>
        BevelGalleryItem _selectedBevelGalleryItem;
        ShadowGalleryItem _selectedShadowGalleryItem;
        private IProjectManager _projectManager;
        /// <summary>
        /// Holds the broker subscription so it can be disposed on Unloaded or before a new
        /// subscription is made.
        /// </summary>
        IDisposable _targetChangedEventSubscription;

        #endregion

        #region interface

        #region Properties

        /// <summary>
        /// Bevel command to call from the gallery items.
        /// </summary>
        public IPreviewCommand BevelCommand
        {
            get { return (IPreviewCommand)GetValue(BevelCommandProperty); }
            set { SetValue(BevelCommandProperty, value); }
        }

        public IPreviewCommand BevelWidthCommand
        {
            get { return (IPreviewCommand)GetValue(BevelWidthCommandProperty); }
            set { SetValue(BevelWidthCommandProperty, value); }
        }

        /// <summary>
        /// Shadow command to call from the gallery items.
        /// </summary>
        public IPreviewCommand ShadowCommand
        {
            get { return (IPreviewCommand)GetValue(ShadowCommandProperty); }
            set { SetValue(ShadowCommandProperty, value); }
        }

        public IPreviewCommand ShadowDepthCommand
        {
            get { return (IPreviewCommand)GetValue(ShadowDepthCommandProperty); }
            set { SetValue(ShadowDepthCommandProperty, value); }
        }

        /// <summary>
        /// Indicates if the bevel gallery menu is open or closed.
        /// </summary>
        public bool IsBevelGalleryOpen
        {
            get { return (bool)GetValue(IsBevelGalleryOpenProperty); }
            set { SetValue(IsBevelGalleryOpenProperty, value); }
        }

        /// <summary>
        /// Indicates if the shadow gallery menu is open or closed.
        /// </summary>
        public bool IsShadowGalleryOpen
        {
            get { return (bool)GetValue(IsShadowGalleryOpenProperty); }
            set { SetValue(IsShadowGalleryOpenProperty, value); }
        }

        public bool IsOpacitySliderOpen
        {
            get { return (bool)GetValue(IsOpacitySliderOpenProperty); }
            set { SetValue(IsOpacitySliderOpenProperty, value); }
        }

        /// <summary>
        /// Gets or sets the <see cref="BevelStyle"></see> that describes the current <see cref="BevelGalleryItem"></see> in the gallery.
        /// This property is set automatically when a selection is made in the gallery or via commands.
        /// </summary>
        public BevelStyle SelectedBevel
        {
            get { return (BevelStyle)GetValue(SelectedBevelProperty); }
            set { SetValue(SelectedBevelProperty, value); }
        }

        public double SelectedBevelWidth
        {
            get { return (double)GetValue(SelectedBevelWidthProperty); }
            set { SetValue(SelectedBevelWidthProperty, value); }
        }
        /// <summary>
        /// Gets or sets the <see cref="ShadowAngle"></see> that describes the current <see cref="ShadowGalleryItem"></see> in the gallery.
        /// This property is set automatically when a selection is made in the gallery or via commands.
        /// </summary>
        public ShadowAngle SelectedShadow
        {
            get { return (ShadowAngle)GetValue(SelectedShadowProperty); }
            set { SetValue(SelectedShadowProperty, value); }
        }

        public double SelectedShadowDepth
        {
            get { return (double)GetValue(SelectedShadowDepthProperty); }
            set { SetValue(SelectedShadowDepthProperty, value); }
        }

        public double SelectedOpacity
        {
            get { return (double)GetValue(SelectedOpacityProperty); }
            set { SetValue(SelectedOpacityProperty, value); }
        }

        public string SelectedOpacityText
        {
            get { return (string)GetValue(SelectedOpacityTextProperty); }
            set { SetValue(SelectedOpacityTextProperty, value); }
        }

        /// <summary>
        /// Gets or sets if the desired target supports bevel or not.
        /// </summary>
        public bool IsBevelSupported
        {
            get { return (bool)GetValue(IsBevelSupportedProperty); }
            set { SetValue(IsBevelSupportedProperty, value); }
        }

        #endregion

        #region Commands

        /// <summary>
        /// <see cref="IPreviewCommand"></see> to call to display or cancel preview window for the <see cref="BevelGalleryItem"></see> selected.
        /// </summary>
        public IPreviewCommand BevelGalleryItemCommand
        {
            get
            {
                // Each lambda turns the gallery item into a BevelStyle with GetBevel and reads
                // BevelCommand at call time, so a command bound after this one is created is still
                // used. For example, hovering the Raised item calls Preview(BevelCommand,
                // BevelStyle.Raised), and leaving it calls CancelPreview(BevelCommand).
                return _galleryBevelItemCommand ?? (_galleryBevelItemCommand = new PreviewLocalDelegateCommand<BevelGalleryItem>(this, x => Execute(BevelCommand, GetBevel(x)), x => CanExecute(BevelCommand, GetBevel(x)), x => Preview(BevelCommand, GetBevel(x)), () => CancelPreview(BevelCommand)));
            }
        }

        /// <summary>
        /// <see cref="BevelGalleryItem"></see> that determines the current selection in the gallery
        /// and the display of this <see cref="EffectPicker"></see> control.
        /// </summary>
        public BevelGalleryItem SelectedBevelGalleryItem
        {
            get { return _selectedBevelGalleryItem; }
            set
            {
                // A null value is ignored, so a failed lookup in UpdateBevel keeps the previous
                // item. The equality check ends the feedback loop: setting SelectedBevel makes
                // UpdateBevel find this same item again.
                if (value == null || _selectedBevelGalleryItem == value)
                    return;
                // The field must be assigned before SelectedBevel is written. The resulting
                // callback then finds the item already selected and returns without recursing.
                _selectedBevelGalleryItem = value;
                SelectedBevel = _selectedBevelGalleryItem.BevelEffectInfo.Style;
                _propertyChangedHelper.FirePropertyChanged(() => SelectedBevelGalleryItem);
            }
        }

        /// <summary>
        /// Collection of <see cref="BevelGalleryItem"></see> for the bevel gallery in this <see cref="EffectPicker"></see> control.
        /// </summary>
        public ObservableCollection<GalleryCategory<BevelGalleryItem>> Bevels
        {
            get
            {
                // Built on first access, which is normally the constructor's UpdateBevel.
                // UpdateBevel reads Bevels[0], so the single category must stay first.
                if (_bevels == null)
                {
                    _bevels = new ObservableCollection<GalleryCategory<BevelGalleryItem>>();
                    var category = new GalleryCategory<BevelGalleryItem>("BevelCategory");
                    BevelGalleryItem item;

                    // The items appear in the gallery in the order they are added: None, Raised,
                    // Sunken.
                    item = new BevelGalleryItem(new BevelEffectInfo() { Style = BevelStyle.None }, TextsIde.BevelNoneTooltip);
                    category.Items.Add(item);

                    item  = new BevelGalleryItem(new BevelEffectInfo() { Style = BevelStyle.Raised }, TextsIde.BevelRaised);
                    category.Items.Add(item);

                    item = new BevelGalleryItem(new BevelEffectInfo() { Style = BevelStyle.Sunken}, TextsIde.BevelSunken);
                    category.Items.Add(item);

                    _bevels.Add(category);
                }
                return _bevels;
            }
        }

        /// <summary>
        /// Collection of <see cref="ShadowGalleryItem"></see> for the shadow gallery in this <see cref="EffectPicker"></see> control.
        /// </summary>
        public ObservableCollection<GalleryCategory<ShadowGalleryItem>> Shadows
        {
            get
            {
                // Nine items are added in the order UL, U, UR, L, None, R, LL, Lower, LR, which
                // puts None fifth. UpdateShadow searches only Shadows[0], so every angle must be
                // in this one category.
                if (_shadows == null)
                {
                    _shadows = new ObservableCollection<GalleryCategory<ShadowGalleryItem>>();
                    var category = new GalleryCategory<ShadowGalleryItem>("ShadowCategory");
                    
                    AddShadow(ShadowAngle.UL, TextsIde.ShadowULTooltipHeader, category);
                    AddShadow(ShadowAngle.U, TextsIde.ShadowUTooltipHeader, category);
                    AddShadow(ShadowAngle.UR, TextsIde.ShadowURTooltipHeader, category);
                    AddShadow(ShadowAngle.L, TextsIde.ShadowLeftTooltipHeader, category);
                    AddShadow(ShadowAngle.None, TextsIde.ShadowNoneTooltipHeader, category);
                    AddShadow(ShadowAngle.R, TextsIde.ShadowRTooltipHeader, category);
                    AddShadow(ShadowAngle.LL, TextsIde.ShadowLLTooltipHeader, category);
                    AddShadow(ShadowAngle.Lower, TextsIde.ShadowLowerTooltipHeader, category);
                    AddShadow(ShadowAngle.LR, TextsIde.ShadowLRTooltipHeader, category);

                    _shadows.Add(category);
                }
                return _shadows;
            }
        }

        /// <summary>
        /// <see cref="IPreviewCommand"></see> to call to display or cancel preview window for the <see cref="ShadowGalleryItem"></see> selected.
        /// </summary>
        public IPreviewCommand ShadowGalleryItemCommand
        {
            get
            {
                // Works like BevelGalleryItemCommand but maps items through GetShadow and reads
                // ShadowCommand each time it is called.
                return _galleryShadowItemCommand ?? (_galleryShadowItemCommand = new PreviewLocalDelegateCommand<ShadowGalleryItem>(this, x => Execute(ShadowCommand, GetShadow(x)), x => CanExecute(ShadowCommand, GetShadow(x)), x => Preview(ShadowCommand, GetShadow(x)), () => CancelPreview(ShadowCommand)));
            }
        }

        /// <summary>
        /// <see cref="ShadowGalleryItem"></see> that determines the current selection in the gallery
        /// and the display of this <see cref="EffectPicker"></see> control.
        /// </summary>
        public ShadowGalleryItem SelectedShadowGalleryItem
        {
            get { return _selectedShadowGalleryItem; }
            set
            {
                // Same guard as the bevel setter. A null value or the same item is ignored, which
                // ends the SelectedShadow callback loop.
                if (value == null || _selectedShadowGalleryItem == value)
                    return;
                _selectedShadowGalleryItem = value;
                SelectedShadow =_selectedShadowGalleryItem.ShadowAngle;
                _propertyChangedHelper.FirePropertyChanged(() => SelectedShadowGalleryItem);
            }
        }

        public ICommand MoreShadowsCommand
        {
            get
            {
                if (_moreShadowsCommand == null)
                {
                                        // The property sheet service is looked up each time the
                                        // command runs, not when it is created. If the service is
                                        // unavailable, executing the command does nothing.
                                        _moreShadowsCommand = new LocalDelegateCommand(this, () =>
                                        {
                                            IPropertySheetService propertyViewerWindowService =
                                                ServiceContainerCF.GetServiceSafe<IPropertySheetService>();
                                            if (propertyViewerWindowService == null)
                                                return;
                                            // Passes the shadow property page type so the property
                                            // sheet opens on that page for the primary selection.
                                            propertyViewerWindowService.ShowPrimarySelection(typeof(Peldevio.ApplicationFramework.Controls.PropertySheet.ShadowPropertyPage));
                                        })
                    {
                        // The object initializer gives the command its display text and small
                        // image, so a ribbon control bound to it shows both.
                        Text = TextsIde.MoreShadowsButtonText,
                        SmallImageUri = new System.Uri("pack://application:,,,/Core.Styles.CF;component/Images/ShowPropertyDialog_32.png")
                    };
                }
                return _moreShadowsCommand;
            }
        }

        #endregion

        #region Event Handlers
        private static void OnSelectedBevelChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // The static callback passes the change on to the instance, which finds the matching
            // gallery item.
            EffectPicker effectPicker = obj as EffectPicker;
            effectPicker.UpdateBevel();
        }

        private static void OnSelectedShadowChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            EffectPicker effectPicker = obj as EffectPicker;
            effectPicker.UpdateShadow();
        }
        #endregion

        #endregion

        #region implementation

        private void UpdateBevel()
        {
            // FirstOrDefault returns null when no item has the new style, and the setter ignores
            // null. The shown selection therefore stays on the last item that matched.
            SelectedBevelGalleryItem = Bevels[0].Items.Where(x => x.BevelEffectInfo.Style == SelectedBevel).FirstOrDefault();
        }

        private void UpdateShadow()
        {
            // Same lookup for shadows. A ShadowAngle missing from the nine added items leaves the
            // previous item selected.
            SelectedShadowGalleryItem = Shadows[0].Items.Where(x => x.ShadowAngle == SelectedShadow).FirstOrDefault();
        }

        private void AddShadow(ShadowAngle shadow, string toolTipHeader, GalleryCategory<ShadowGalleryItem> category)
        {
            var galleryItem = new ShadowGalleryItem(shadow, toolTipHeader);
            category.Items.Add(galleryItem);
        }

        #region Command Helpers

        /// <summary>
        /// The command helpers make unbound commands harmless. Execute, Preview and CancelPreview
        /// do nothing, and CanExecute returns false, so gallery items cannot execute until a
        /// command is bound.
        /// </summary>
        private void Execute<T>(ICommand command, T param)
        {
            if (command == null)
                return;
            command.Execute(param);
        }

        private bool CanExecute<T>(ICommand command, T param)
        {
            if (command == null)
                return false;
            return command.CanExecute(param);
        }

        private void Preview<T>(IPreviewCommand previewCommand, T param)
        {
            if (previewCommand == null)
                return;
            previewCommand.Preview(param);
        }

        private void CancelPreview(IPreviewCommand previewCommand)
        {
            if (previewCommand == null)
                return;
            previewCommand.CancelPreview();
        }

        /// <summary>
        /// A null item, or one without BevelEffectInfo, maps to BevelStyle.None. Executing or
        /// previewing it then applies None instead of failing.
        /// </summary>
        private BevelStyle GetBevel(BevelGalleryItem item)
        {
            if (item == null || item.BevelEffectInfo == null)
                return BevelStyle.None;
            return item.BevelEffectInfo.Style;
        }

        /// <summary>
        /// A null item maps to ShadowAngle.None.
        /// </summary>
        private ShadowAngle GetShadow(ShadowGalleryItem item)
        {
            if (item == null)
                return ShadowAngle.None;
            return item.ShadowAngle;
        }

        #endregion

        private bool _isPC;
        /// <summary>
        /// True only when the current target id equals TargetPlatform.NEOPC. PropertyChanged fires
        /// only when the value actually flips.
        /// </summary>
        public bool IsPC
        {
            get { return _isPC; }
            set
            {
                if (_isPC == value) 
                    return;

                _isPC = value;
                _propertyChangedHelper.FirePropertyChanged(()=>IsPC);
            }
        }

        /// <summary>
        /// Resolved from the service container on every read. UpdateTarget reads it up to three
        /// times, doing a fresh lookup each time.
        /// </summary>
        public ITargetService TargetService
        {
            get
            {
                return  ServiceContainerCF.GetServiceSafe<ITargetService>(); 
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Explicit interface implementation: add and remove go to the helper, so handlers attached
        /// through INotifyPropertyChanged receive the events the helper fires.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChangedHelper.PropertyChanged += value; }
            remove { _propertyChangedHelper.PropertyChanged -= value; }
        }

        #endregion
        /// <summary>
        /// Runs from the event broker subscription and passes only the new target's id on to
        /// UpdateTarget.
        /// </summary>
        private void OnTargetChanged(TargetChangedEventArgs targetInfo)
        {
            UpdateTarget(targetInfo.TargetInfo.Id);
        }

        private void UpdateTarget(TargetPlatform targetId)
        {
            IsPC = targetId == TargetPlatform.NEOPC;
        }

        /// <summary>
        /// If no target service or no current target is available, IsPC keeps its value, which is
        /// false after construction.
        /// </summary>
        private void UpdateTarget()
        {
            if (TargetService == null || TargetService.CurrentTarget == null)
                return;

            UpdateTarget(TargetService.CurrentTarget.Id);
        }
        #endregion
    }
}
