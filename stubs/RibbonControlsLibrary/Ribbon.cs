// A stand-in for the old WPF ribbon library (RibbonControlsLibrary, namespace Microsoft.Windows.Controls.Ribbon),
// not the real thing: the ribbon elements that 002's XAML and code name, as plain WPF controls with the
// properties and events that 002 uses.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Microsoft.Windows.Controls.Ribbon
{
    public class Ribbon : Selector
    {
        public static readonly DependencyProperty IsCollapsedProperty =
            DependencyProperty.Register("IsCollapsed", typeof(bool), typeof(Ribbon));

        public Ribbon() { ContextualTabGroups = new ObservableCollection<RibbonContextualTabGroup>(); }

        /// <summary>
        /// Only stores the value here; the library's ribbon also collapses itself and sets it when
        /// the window grows too small.
        /// </summary>
        public bool IsCollapsed { get { return (bool)GetValue(IsCollapsedProperty); } set { SetValue(IsCollapsedProperty, value); } }
        /// <summary>
        /// Plain properties here, unlike the library's dependency properties: XAML can set them but
        /// cannot bind or style them.
        /// </summary>
        public RibbonApplicationMenu ApplicationMenu { get; set; }
        public RibbonQuickAccessToolBar QuickAccessToolBar { get; set; }
        public ObservableCollection<RibbonContextualTabGroup> ContextualTabGroups { get; private set; }
    }

    public class RibbonTab : HeaderedItemsControl
    {
        /// <summary>
        /// Plain properties here, unlike the library's dependency properties, so neither takes a
        /// binding or a style setter.
        /// </summary>
        public object ContextualTabGroupHeader { get; set; }
        public string KeyTip { get; set; }

        /// <summary>The ribbon's contextual group whose header this tab names; null for a plain tab.</summary>
        public RibbonContextualTabGroup ContextualTabGroup
        {
            get
            {
                var ribbon = ItemsControl.ItemsControlFromItemContainer(this) as Ribbon ?? Parent as Ribbon;
                if (ribbon == null || ContextualTabGroupHeader == null)
                    return null;
                return ribbon.ContextualTabGroups.FirstOrDefault(g => Equals(g.Header, ContextualTabGroupHeader));
            }
        }
    }

    public class RibbonContextualTabGroup : HeaderedContentControl { }

    public class RibbonGroup : HeaderedItemsControl
    {
        public static readonly DependencyProperty IsCollapsedProperty =
            DependencyProperty.Register("IsCollapsed", typeof(bool), typeof(RibbonGroup));

        public bool IsCollapsed { get { return (bool)GetValue(IsCollapsedProperty); } set { SetValue(IsCollapsedProperty, value); } }
    }

    public class RibbonButton : Button
    {
        public static readonly DependencyProperty SmallImageSourceProperty =
            DependencyProperty.Register("SmallImageSource", typeof(System.Windows.Media.ImageSource), typeof(RibbonButton));

        public System.Windows.Media.ImageSource SmallImageSource { get { return (System.Windows.Media.ImageSource)GetValue(SmallImageSourceProperty); } set { SetValue(SmallImageSourceProperty, value); } }
    }

    public class RibbonMenuButton : ItemsControl
    {
        public static readonly DependencyProperty IsDropDownOpenProperty =
            DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(RibbonMenuButton));

        public bool IsDropDownOpen { get { return (bool)GetValue(IsDropDownOpenProperty); } set { SetValue(IsDropDownOpenProperty, value); } }
    }

    public class RibbonSplitButton : RibbonMenuButton { }

    public class RibbonApplicationMenu : RibbonMenuButton { }

    public class RibbonMenuItem : MenuItem { }

    public class RibbonGallery : ItemsControl
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(System.Windows.Input.ICommand), typeof(RibbonGallery));
        public static readonly DependencyProperty GalleryItemTemplateProperty =
            DependencyProperty.Register("GalleryItemTemplate", typeof(DataTemplate), typeof(RibbonGallery));
        public static readonly DependencyProperty MinColumnCountProperty =
            DependencyProperty.Register("MinColumnCount", typeof(int), typeof(RibbonGallery), new FrameworkPropertyMetadata(1));
        public static readonly RoutedEvent SelectionChangedEvent = EventManager.RegisterRoutedEvent(
            "SelectionChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(RibbonGallery));
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(RibbonGallery), new FrameworkPropertyMetadata(null,
                (d, e) => ((RibbonGallery)d).RaiseEvent(new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, SelectionChangedEvent))));

        public object SelectedItem { get { return GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }

        public event RoutedPropertyChangedEventHandler<object> SelectionChanged { add { AddHandler(SelectionChangedEvent, value); } remove { RemoveHandler(SelectionChangedEvent, value); } }

        public System.Windows.Input.ICommand Command { get { return (System.Windows.Input.ICommand)GetValue(CommandProperty); } set { SetValue(CommandProperty, value); } }
    }

    public class RibbonComboBox : ComboBox { }

    public class RibbonTextBox : TextBox
    {
        public static readonly DependencyProperty ToolTipTitleProperty =
            DependencyProperty.Register("ToolTipTitle", typeof(string), typeof(RibbonTextBox));
        public static readonly DependencyProperty ToolTipDescriptionProperty =
            DependencyProperty.Register("ToolTipDescription", typeof(string), typeof(RibbonTextBox));
        public static readonly DependencyProperty TextBoxWidthProperty =
            DependencyProperty.Register("TextBoxWidth", typeof(double), typeof(RibbonTextBox), new FrameworkPropertyMetadata(double.NaN));

        public double TextBoxWidth { get { return (double)GetValue(TextBoxWidthProperty); } set { SetValue(TextBoxWidthProperty, value); } }
    }

    public class RibbonQuickAccessToolBar : ItemsControl
    {
        public static readonly RoutedEvent CloneEvent = EventManager.RegisterRoutedEvent(
            "Clone", RoutingStrategy.Bubble, typeof(RibbonQuickAccessToolBarCloneEventHandler), typeof(RibbonQuickAccessToolBar));
    }

    public delegate void RibbonQuickAccessToolBarCloneEventHandler(object sender, RibbonQuickAccessToolBarCloneEventArgs e);

    public class RibbonQuickAccessToolBarCloneEventArgs : RoutedEventArgs
    {
        public RibbonQuickAccessToolBarCloneEventArgs(UIElement instanceToBeCloned)
            : base(RibbonQuickAccessToolBar.CloneEvent, instanceToBeCloned)
        {
            InstanceToBeCloned = instanceToBeCloned;
        }

        public UIElement InstanceToBeCloned { get; private set; }
        public UIElement CloneInstance { get; set; }
    }

    public delegate void RibbonDismissPopupEventHandler(object sender, RibbonDismissPopupEventArgs e);

    public class RibbonDismissPopupEventArgs : RoutedEventArgs
    {
        public RibbonDismissPopupEventArgs() : base(RibbonControlService.DismissPopupEvent) { }
    }

    public static class RibbonControlService
    {
        public static readonly RoutedEvent DismissPopupEvent = EventManager.RegisterRoutedEvent(
            "DismissPopup", RoutingStrategy.Bubble, typeof(RibbonDismissPopupEventHandler), typeof(RibbonControlService));

        public static readonly DependencyProperty QuickAccessToolBarIdProperty = DependencyProperty.RegisterAttached(
            "QuickAccessToolBarId", typeof(object), typeof(RibbonControlService));

        public static readonly DependencyProperty CanAddToQuickAccessToolBarDirectlyProperty = DependencyProperty.RegisterAttached(
            "CanAddToQuickAccessToolBarDirectly", typeof(bool), typeof(RibbonControlService), new FrameworkPropertyMetadata(true));

        public static bool GetCanAddToQuickAccessToolBarDirectly(DependencyObject element) { return (bool)element.GetValue(CanAddToQuickAccessToolBarDirectlyProperty); }

        public static object GetQuickAccessToolBarId(DependencyObject element) { return element.GetValue(QuickAccessToolBarIdProperty); }
    }
}
