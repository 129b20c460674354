/*
 * Shows a property-grid tag control that reports whether a property is bound and whether dynamics
 * can be configured for it, and opens a dynamics editor when clicked. Setting Component gets a
 * property binder for the component's primary object and subscribes to binding-added and
 * binding-removed broker events. Loaded and Unloaded add and remove those subscriptions. EndInit
 * and any broker event that matches this tag's object and property recompute IsBound and
 * IsDynamicsSupported. A left-button release picks an editor from the descriptor's dependency
 * property and hosts it through a lazily created settings-form manager, whose Closed event
 * re-enables tool windows and the ribbon.
 */
using Assertion = Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.WpfPropertyGrid.Controls;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Interfaces.WindowManagement;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Resources;
using Core.Api.Utilities;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Controls.Symbol;
using Peldevio.ApplicationFramework.Controls.Blink;
using Peldevio.ApplicationFramework.Controls.Commands;
using System.ComponentModel.Design;
using System.Windows.Controls.WpfPropertyGrid;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Controls.Utilities;
using Peldevio.ApplicationFramework.Controls.Dynamics;
using Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels;
using Control = System.Windows.Forms.Control;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
  public class PropertyTag : System.Windows.Controls.Control
  {
    public static readonly DependencyProperty PropertyDescriptorProperty;
    public static readonly DependencyProperty IsBoundProperty;
    public static readonly DependencyProperty ComponentProperty;
    public static readonly DependencyProperty IsDynamicsSupportedProperty;
    /// <summary>
    /// Lazy wrappers let the tag be built before these services are resolved, since Value is read
    /// only when a component is set or a subscription is made.
    /// </summary>
    private readonly ILazy<IPropertyBinderFactory> propertyBinderFactory;
    private readonly ILazy<IEventBrokerService> eventBrokerService;
    /// <summary>
    /// Null until Component is first set, so UpdateIsDynamicsSupportedAndIsBoundProperties leaves
    /// IsBound untouched before then.
    /// </summary>
    private IPropertyBinder propertyBinder;
    private RibbonContentSettingFormManager ribbonContentSettingFormManager;
    private IObjectPropertyService objectPropertyService;
    private IDynamicsSupportHelperIde dynamicsSupportHelperIde;
    private IGlobalCommandService globalCommandService;
    /// <summary>
    /// Tokens returned by the broker; disposing them ends delivery of the matching binding events
    /// to this tag.
    /// </summary>
    private IDisposable bindingAddedSubscription;
    private IDisposable bindingRemovedSubscription;

    static PropertyTag()
    {
      // Overriding the default style key makes WPF look up this control's template by the
      // PropertyTag type.
      FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PropertyTag), (PropertyMetadata) new FrameworkPropertyMetadata((object) typeof(PropertyTag)));
      // AddOwner shares DoubleEditor's property identity, so a PropertyDescriptor value or binding
      // written against either owner resolves to the same property.
      PropertyTag.PropertyDescriptorProperty = DoubleEditor.PropertyDescriptorProperty.AddOwner(typeof(PropertyTag));
      // AffectsMeasure makes a change to IsBound trigger a new layout measure pass on the tag.
      PropertyTag.IsBoundProperty = DependencyProperty.Register("IsBound", typeof(bool), typeof(PropertyTag), (PropertyMetadata) new FrameworkPropertyMetadata((object) false, FrameworkPropertyMetadataOptions.AffectsMeasure));
      // Only Component has a change callback, so changing PropertyDescriptor alone doesn't rebuild
      // the binder or the subscriptions.
      PropertyTag.ComponentProperty = DependencyProperty.Register("Component", typeof(object), typeof(PropertyTag), (PropertyMetadata) new UIPropertyMetadata((object) null, new PropertyChangedCallback(PropertyTag.ComponentChanged)));
      PropertyTag.IsDynamicsSupportedProperty = DependencyProperty.Register("IsDynamicsSupported", typeof(bool), typeof(PropertyTag), (PropertyMetadata) new FrameworkPropertyMetadata((object) false, FrameworkPropertyMetadataOptions.AffectsMeasure));
    }

    /// <summary>
    /// Default constructor resolves both services lazily from the shared service container.
    /// </summary>
    public PropertyTag()
      : this(ServiceContainerCF.GetServiceLazy<IPropertyBinderFactory>(), ServiceContainerCF.GetServiceLazy<IEventBrokerService>())
    {
    }

    /// <summary>
    /// Allows services to be injected; both wrappers are asserted non-null because later code
    /// dereferences Value without checks.
    /// </summary>
    public PropertyTag(
      ILazy<IPropertyBinderFactory> propertyBinderFactory,
      ILazy<IEventBrokerService> eventBrokerService)
    {
      Assertion.Assert.IsNotNull<ILazy<IPropertyBinderFactory>>(propertyBinderFactory);
      this.propertyBinderFactory = propertyBinderFactory;
      Assertion.Assert.IsNotNull<ILazy<IEventBrokerService>>(eventBrokerService);
      this.eventBrokerService = eventBrokerService;
      // Tying subscriptions to Loaded and Unloaded keeps a tag removed from the visual tree from
      // receiving binding events.
      this.Loaded += new RoutedEventHandler(this.OnPropertyTagLoaded);
      this.Unloaded += new RoutedEventHandler(this.OnPropertyTagUnloaded);
    }

    ~PropertyTag()
    {
      this.RemoveSubscriptions();
    }

    public PropertyDescriptor PropertyDescriptor
    {
      get
      {
        return (PropertyDescriptor) this.GetValue(PropertyTag.PropertyDescriptorProperty);
      }
      set
      {
        this.SetValue(PropertyTag.PropertyDescriptorProperty, (object) value);
      }
    }

    public bool IsBound
    {
      get
      {
        return (bool) this.GetValue(PropertyTag.IsBoundProperty);
      }
      set
      {
        this.SetValue(PropertyTag.IsBoundProperty, (object) value);
      }
    }

    public object Component
    {
      get
      {
        return this.GetValue(PropertyTag.ComponentProperty);
      }
      set
      {
        this.SetValue(PropertyTag.ComponentProperty, value);
      }
    }

    public bool IsDynamicsSupported
    {
      get
      {
        return (bool) this.GetValue(PropertyTag.IsDynamicsSupportedProperty);
      }
      set
      {
        this.SetValue(PropertyTag.IsDynamicsSupportedProperty, (object) value);
      }
    }

    /// <summary>
    /// Created on first use and then reused for every dynamics-support query made by this tag.
    /// </summary>
    private IDynamicsSupportHelperIde DynamicsSupportHelperIde
    {
      get
      {
        if (this.dynamicsSupportHelperIde == null)
          this.dynamicsSupportHelperIde = (IDynamicsSupportHelperIde) new DynamicsSupportHelperIde();
        return this.dynamicsSupportHelperIde;
      }
    }

    private RibbonContentSettingFormManager RibbonContentSettingsManager
    {
      get
      {
        // The manager is created once, so the Closed handler is attached exactly once however many
        // times the popup is opened.
        if (this.ribbonContentSettingFormManager == null)
        {
          this.ribbonContentSettingFormManager = new RibbonContentSettingFormManager();
          this.ribbonContentSettingFormManager.Closed += new FormClosedEventHandler(this.RibbonContentSettingForm_Closed);
        }
        return this.ribbonContentSettingFormManager;
      }
    }

    /// <summary>
    /// Resolved from the service container on first access and cached; GetDynamicsSupported relies
    /// on it for IsBindable.
    /// </summary>
    public IObjectPropertyService ObjectPropertyService
    {
      get
      {
        if (this.objectPropertyService == null)
          this.objectPropertyService = ServiceContainerCF.GetService<IObjectPropertyService>();
        return this.objectPropertyService;
      }
    }

    private void OnComponentAndPropertyChanged()
    {
      object primaryObject = ObjectSelector.GetPrimaryObject(this.Component);
      // The binder is chosen for the primary object rather than the raw Component, so the binding
      // queries and events below all use that same object.
      this.propertyBinder = this.propertyBinderFactory.Value.GetPropertyBinder(primaryObject);
      // Resubscribing here covers a component change while the tag is already loaded.
      this.AddSubscriptions();
    }

    private void UpdateIsDynamicsSupportedAndIsBoundProperties()
    {
      // Recomputed first so this flag stays current even when no binder exists yet.
      this.IsDynamicsSupported = this.GetDynamicsSupported();
      if (this.propertyBinder == null)
        return;
      object primaryObject = ObjectSelector.GetPrimaryObject(this.Component);
      // A custom descriptor decides binding state itself; the other branches look up an actual
      // binding on the binder.
      CustomPropertyDescriptor propertyDescriptor1 = this.PropertyDescriptor as CustomPropertyDescriptor;
      if (propertyDescriptor1 != null)
      {
        this.IsBound = propertyDescriptor1.IsBound(primaryObject);
      }
      else
      {
        // A WPF-aware binder can match by dependency property, which is preferred when the
        // descriptor wraps one; otherwise the lookup falls back to the property name.
        IPropertyBinderWpf propertyBinder = this.propertyBinder as IPropertyBinderWpf;
        if (propertyBinder != null)
        {
          DependencyPropertyDescriptor propertyDescriptor2 = DependencyPropertyDescriptor.FromProperty(this.PropertyDescriptor);
          if (propertyDescriptor2 != null)
          {
            this.IsBound = propertyBinder.GetBinding(primaryObject, propertyDescriptor2.DependencyProperty) != null;
            return;
          }
        }
        this.IsBound = this.propertyBinder.GetBinding(primaryObject, this.PropertyDescriptor.Name) != null;
      }
    }

    private void AddSubscriptions()
    {
      // Clearing first prevents double subscription when Component is set and Loaded fires on the
      // same tag.
      this.RemoveSubscriptions();
      // Binding events identify their target as a DependencyObject, so any other primary object
      // could never match and no subscription is made.
      if (!(ObjectSelector.GetPrimaryObject(this.Component) is DependencyObject))
        return;
      // The null filter delivers every binding event; IsMatchingBinding does the filtering.
      this.bindingAddedSubscription = this.eventBrokerService.Value.Subscribe<BindingAddedEvent, BindingEventArgs>(new Action<BindingEventArgs>(this.OnBindingAdded), (Predicate<BindingEventArgs>) null);
      this.bindingRemovedSubscription = this.eventBrokerService.Value.Subscribe<BindingRemovedEvent, BindingEventArgs>(new Action<BindingEventArgs>(this.OnBindingRemoved), (Predicate<BindingEventArgs>) null);
    }

    private void RemoveSubscriptions()
    {
      IDisposable bindingAddedSubscription = this.bindingAddedSubscription;
      if (bindingAddedSubscription != null)
        bindingAddedSubscription.Dispose();
      IDisposable bindingRemovedSubscription = this.bindingRemovedSubscription;
      if (bindingRemovedSubscription == null)
        return;
      bindingRemovedSubscription.Dispose();
    }

    /// <summary>
    /// Reference equality on the target object, then a property check: a custom descriptor asks
    /// ContainsProperty, a dependency-property descriptor compares the property itself, and any
    /// other descriptor never matches.
    /// </summary>
    private bool IsMatchingBinding(DependencyObject targetObject, DependencyProperty targetProperty)
    {
      object primaryObject = ObjectSelector.GetPrimaryObject(this.Component);
      if ((object) targetObject != primaryObject)
        return false;
      CustomPropertyDescriptor propertyDescriptor1 = this.PropertyDescriptor as CustomPropertyDescriptor;
      if (propertyDescriptor1 != null)
        return propertyDescriptor1.ContainsProperty(primaryObject, targetProperty);
      DependencyPropertyDescriptor propertyDescriptor2 = DependencyPropertyDescriptor.FromProperty(this.PropertyDescriptor);
      return propertyDescriptor2 != null && (object) targetProperty == (object) propertyDescriptor2.DependencyProperty;
    }

    /// <summary>
    /// Added and removed events share this refresh, since both can flip IsBound for the matching
    /// property.
    /// </summary>
    private void OnBindingAdded(BindingEventArgs args)
    {
      if (!this.IsMatchingBinding(args.TargetObject, args.TargetProperty))
        return;
      this.UpdateIsDynamicsSupportedAndIsBoundProperties();
    }

    private void OnBindingRemoved(Peldevio.ApplicationFramework.Interfaces.Events.BindingEventArgs args)
    {
      if (!this.IsMatchingBinding(args.TargetObject, args.TargetProperty))
        return;
      this.UpdateIsDynamicsSupportedAndIsBoundProperties();
    }

    /// <summary>
    /// WPF invokes this static callback with the owning instance, which is why the cast to
    /// PropertyTag holds.
    /// </summary>
    private static void ComponentChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
    {
      PropertyTag propertyTag = (PropertyTag) obj;
      propertyTag.OnComponentAndPropertyChanged();
    }

    /// <summary>
    /// The popup opens before the base handler runs, so it opens even if a later handler marks the
    /// event handled.
    /// </summary>
    protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
    {
      this.ShowPopup();
      base.OnMouseLeftButtonUp(e);
    }

    /// <summary>
    /// Only dependency-property descriptors qualify, and the property must also be bindable on the
    /// primary object's type.
    /// </summary>
    public bool GetDynamicsSupported()
    {
      DependencyPropertyDescriptor property = DependencyPropertyDescriptor.FromProperty(this.PropertyDescriptor);
      if (property == null)
        return false;
      object primaryObject = ObjectSelector.GetPrimaryObject(this.Component);
      // Tests run in order, so the first match decides. For example, Width is checked by name
      // before the size test and so gets a move/size support check instead of false. Any other
      // property that PropertyFacade reports as size or position returns false. A property
      // matching none of these tests returns true once it is bindable.
      return this.ObjectPropertyService.IsBindable(primaryObject.GetType(), this.PropertyDescriptor) && (this.IsFillProperty(property) ? this.DynamicsSupportHelperIde.IsDynamicsSupported<IFillInfo>() : (this.IsStrokeProperty(property) ? this.DynamicsSupportHelperIde.IsDynamicsSupported<IStrokeInfo>() : (property.Name == "Angle" ? this.DynamicsSupportHelperIde.IsMoveSizeDynamicsSupported("Angle") : (property.Name == "Width" ? this.DynamicsSupportHelperIde.IsMoveSizeDynamicsSupported(FrameworkElement.WidthProperty.Name) : (property.Name == "Visibility" ? this.DynamicsSupportHelperIde.IsDynamicsSupported(GeneralDynamicsViewModel.IsBlinkEnabledPropertyName) : (!this.IsSizeProperty(property) && !this.IsPositionProperty(property)))))));
    }

    /// <summary>
    /// Balances the EnableToolWindowsAndRibbon(false) call made when the position or size editor
    /// opens.
    /// </summary>
    private void RibbonContentSettingForm_Closed(object sender, FormClosedEventArgs e)
    {
      this.EnableToolWindowsAndRibbon(true);
    }

    private void OnPropertyTagUnloaded(object sender, RoutedEventArgs e)
    {
      this.RemoveSubscriptions();
    }

    private void OnPropertyTagLoaded(object sender, RoutedEventArgs e)
    {
      this.AddSubscriptions();
    }

    /// <summary>
    /// When no window service is registered, the enable or disable request is silently skipped.
    /// </summary>
    private void EnableToolWindowsAndRibbon(bool enable)
    {
      IWindowServiceIde serviceSafe = ServiceContainerCF.GetServiceSafe<IWindowServiceIde>();
      if (serviceSafe == null)
        return;
      serviceSafe.EnableToolWindowsAndRibbon(enable);
    }

    /// <summary>
    /// Chooses one editor by testing the property in order: position, size, fill, stroke, blink,
    /// bool or Visibility, then a general fallback. A property that meets several tests gets the
    /// first matching editor.
    /// </summary>
    private void ShowPopup()
    {
      Control control1 = (Control) null;
      DependencyPropertyDescriptor property = DependencyPropertyDescriptor.FromProperty(this.PropertyDescriptor);
      // Non-dependency descriptors open no editor at all.
      if (property == null)
        return;
      if (this.IsPositionProperty(property))
      {
        MultiLinearDynamicsEditor linearDynamicsEditor = new MultiLinearDynamicsEditor();
        // Position is edited as the Canvas.Left and Canvas.Top pair, whichever of the two the tag
        // was clicked on.
        linearDynamicsEditor.InitializeWithDependencyProperties(Canvas.LeftProperty, Canvas.TopProperty);
        control1 = (Control) linearDynamicsEditor;
        // Tool windows and the ribbon stay disabled until the form's Closed handler re-enables
        // them.
        this.EnableToolWindowsAndRibbon(false);
      }
      else if (this.IsSizeProperty(property))
      {
        MultiLinearDynamicsEditor linearDynamicsEditor = new MultiLinearDynamicsEditor();
        linearDynamicsEditor.InitializeWithDependencyProperties(FrameworkElement.WidthProperty, FrameworkElement.HeightProperty);
        control1 = (Control) linearDynamicsEditor;
        this.EnableToolWindowsAndRibbon(false);
      }
      else if (this.IsFillProperty(property))
        control1 = (Control) new ColorDynamicsEditor()
        {
          // Colour editors target the application-wide default fill and stroke infos from the
          // command service, not the clicked property's own dependency property.
          DependencyProperty = this.GlobalCommandService.AppearanceCommands.DefaultFillInfo.DependencyProperty,
          BrushInfo = this.GlobalCommandService.AppearanceCommands.DefaultFillInfo,
          Text = Texts.CommandTextsIde.FillColorDynamicsEditorText
        };
      else if (this.IsStrokeProperty(property))
        control1 = (Control) new ColorDynamicsEditor()
        {
          DependencyProperty = this.GlobalCommandService.AppearanceCommands.DefaultStrokeInfo.DependencyProperty,
          BrushInfo = this.GlobalCommandService.AppearanceCommands.DefaultStrokeInfo,
          Text = Texts.CommandTextsIde.OutlineColorDynamicsEditorText
        };
      else if (this.IsBlinkDynamicsProperty(property))
      {
        BlinkDynamicsEditor blinkDynamicsEditor = new BlinkDynamicsEditor();
        // Blink editing always covers both blink properties together, whichever of the two was
        // clicked.
        blinkDynamicsEditor.InitializeWithDependencyProperties(BlinkProperties.IsBlinkEnabledProperty, BlinkProperties.BlinkIntervalProperty);
        blinkDynamicsEditor.Text = Texts.TextsIde.PropertyTag_EditBlinkDynamics;
        control1 = (Control) blinkDynamicsEditor;
      }
      else if (this.IsBooleanAndVisibilityProperty(property))
        control1 = (Control) new BoolDynamicsEditor()
        {
          DependencyProperty = property.DependencyProperty
        };
      else
        control1 = (Control) new GeneralDynamicsEditor()
        {
          // Descriptors that are not dependency properties returned early, so property is set here.
          SelectedProperty = property.DependencyProperty
        };
      // The form manager is reused across clicks, so each call replaces the hosted editor with a
      // new one.
      this.RibbonContentSettingsManager.CreateSettingsForm((object) control1);
      // Only the linear position and size editors open modeless; every other editor opens as a
      // modal dialog.
      if (control1 is MultiLinearDynamicsEditor)
        this.RibbonContentSettingsManager.Show();
      else
        this.RibbonContentSettingsManager.ShowDialog();
    }

    private bool IsBooleanAndVisibilityProperty(DependencyPropertyDescriptor property)
    {
      return property != null && (property.PropertyType == typeof (bool) || property.PropertyType == typeof (Visibility));
    }

    private bool IsFillProperty(DependencyPropertyDescriptor property)
    {
      // Fill and outline are recognised by comparing the display name with localised texts, so the
      // match depends on the active language resources.
      return property != null && property.DisplayName == Texts.TextsIde.Property_Fill;
    }

    private bool IsStrokeProperty(DependencyPropertyDescriptor property)
    {
      return property != null && property.DisplayName == Texts.TextsIde.Property_Outline;
    }

    private bool IsSizeProperty(DependencyPropertyDescriptor property)
    {
      if (property == null)
        return false;
      return PropertyFacade.IsSizeProperty(property.DependencyProperty);
    }

    private bool IsPositionProperty(DependencyPropertyDescriptor property)
    {
      if (property == null)
        return false;
      return PropertyFacade.IsPositionProperty(property.DependencyProperty);
    }

    private bool IsBlinkDynamicsProperty(DependencyPropertyDescriptor property)
    {
      // Matches either blink property, so both route to the same blink editor.
      return property != null && (property.DependencyProperty == BlinkProperties.IsBlinkEnabledProperty || property.DependencyProperty == BlinkProperties.BlinkIntervalProperty);
    }

    /// <summary>
    /// Runs after XAML initialisation has applied property values, so the flags are computed from
    /// the final descriptor and component.
    /// </summary>
    public override void EndInit()
    {
      this.UpdateIsDynamicsSupportedAndIsBoundProperties();
      base.EndInit();
    }

    /// <summary>
    /// Resolved on first use, which happens only when a fill or stroke colour editor is opened.
    /// </summary>
    private IGlobalCommandService GlobalCommandService
    {
      get
      {
        if (this.globalCommandService == null)
          this.globalCommandService = ServiceContainerCF.GetService<IGlobalCommandService>();
        return this.globalCommandService;
      }
    }
  }
}
