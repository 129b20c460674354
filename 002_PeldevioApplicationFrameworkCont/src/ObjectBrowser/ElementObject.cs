/*
 * Wraps a designer FrameworkElement as an object-browser node and keeps its selected, locked,
 * hidden and z-index state in sync in both directions. Change callbacks registered in the static
 * constructor push changes made on the wrapper onto the element's attached Panel.ZIndex and
 * EditorProperties values, and into the selection service. In the other direction, the selection
 * service's SelectionChanged event and the element change service's ElementChanged event copy the
 * element's current state back onto the wrapper. The constructor subscribes to both events and
 * Dispose unsubscribes, so each instance must be disposed to stop receiving them. The services
 * come from the supplied provider on first use and are cached.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using JetBrains.Annotations;
using Peldevio.ApplicationFramework.Common.Media;
using Peldevio.ApplicationFramework.Controls.Screen.Design;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources;
using Peldevio.ApplicationFramework.Resources.Fonts;

namespace Peldevio.ApplicationFramework.Controls.ObjectBrowser
{
    public class ElementObject : ObjectBase, INotifyPropertyChanged
    {
        private readonly FrameworkElement element;
        private readonly IServiceProvider serviceProvider;
        private ISelectionService selectionService;
        private IElementChangeService elementChangeService;
        private ITypeListService typeListService;
        private ResourceManager resourceManager;

        static ElementObject()
        {
            // Overriding the metadata here, rather than in ObjectBase, attaches these callbacks
            // only to ElementObject instances. IsSelected also gets a coercion that forces it to
            // false while this node or an ancestor node is locked or hidden.
            var defaultMetadata = new FrameworkPropertyMetadata(false, OnIsSelectedChanged, OnCoerceIsSelected);

            ObjectBase.IsSelectedProperty.OverrideMetadata(typeof(ElementObject), defaultMetadata);

            defaultMetadata = new FrameworkPropertyMetadata(false, OnIsLockedChanged);

            ObjectBase.IsLockedProperty.OverrideMetadata(typeof(ElementObject), defaultMetadata);

            defaultMetadata = new FrameworkPropertyMetadata(false, OnIsHiddenChanged);

            ObjectBase.IsHiddenProperty.OverrideMetadata(typeof(ElementObject), defaultMetadata);

            defaultMetadata = new FrameworkPropertyMetadata(0, OnZIndexChanged);

            System.Windows.Controls.Panel.ZIndexProperty.OverrideMetadata(typeof(ElementObject), defaultMetadata);
        }

        public ElementObject(FrameworkElement element, IServiceProvider serviceProvider, ResourceManager resourceManager)
        {
            this.element = element;

            this.serviceProvider = serviceProvider;
            this.resourceManager = resourceManager;

            // Initial state is read from the element. WPF runs a change callback only when the
            // value differs from the default, so a nonzero z-index writes the same value back and
            // fires FireZIndexChanged. A hidden or locked element gets IsSelected forced to false
            // before the selection state is read below.
            this.ZIndex = System.Windows.Controls.Panel.GetZIndex(this.element);

            this.IsHidden = EditorProperties.GetIsHidden(this.element);
            this.IsLocked = EditorProperties.GetIsLocked(this.element);

            // Missing services are tolerated here: without a selection service the node starts
            // unselected and does not track selection.
            if (this.SelectionService != null)
            {
                this.SelectionService.SelectionChanged += SelectionService_SelectionChanged;

                this.IsSelected = this.SelectionService.GetComponentSelected(element);
            }

            if (this.ElementChangeService != null)
                this.ElementChangeService.ElementChanged += ElementChangeService_ElementChanged;

            if (this.TypeListService != null)
            {
                var controlInfo = this.TypeListService.GetControlInfo(element.GetType());

                this.SetFontIconMessage(controlInfo, element);
            }
        }

        /// <summary>
        /// Resolved lazily and cached. A null result is not cached, so the provider is asked again
        /// on each access until it returns the service.
        /// </summary>
        private ISelectionService SelectionService
        {
            get
            {
                if (this.selectionService == null)
                    this.selectionService = this.serviceProvider.GetService(typeof(ISelectionService)) as ISelectionService;

                return this.selectionService;
            }
        }

        private IElementChangeService ElementChangeService
        {
            get
            {
                if (this.elementChangeService == null)
                    this.elementChangeService = this.serviceProvider.GetService(typeof(IElementChangeService)) as IElementChangeService;

                return this.elementChangeService;
            }
        }

        private ITypeListService TypeListService
        {
            get
            {
                if (this.typeListService == null)
                    this.typeListService = this.serviceProvider.GetService(typeof(ITypeListService)) as ITypeListService;

                return this.typeListService;
            }
        }

        public override string TypeName
        {
            get { return this.element.GetType().Name; }
        }

        protected override string Name
        {
            get { return this.element.Name; }
            set { throw new NotImplementedException(ResourceStrings.Undo_Redo_Common_RenameElement); }
        }

        public override ImageSource Image
        {
            get { return this.GetImageSource(this.Element); }
        }

        private ImageSource GetImageSource(FrameworkElement element)
        {
            return PlaceholderBitmapSource.Instance;
        }

        public FrameworkElement Element
        {
            get { return this.element; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Coercion runs on every write, including writes from SelectionService_SelectionChanged.
        /// Selecting a locked element on the design surface therefore leaves this node unselected.
        /// </summary>
        private static object OnCoerceIsSelected(DependencyObject d, object value)
        {
            var element = (ElementObject)d;

            if (IsLockedOrHidden(element))
                return false;

            return value;
        }

        /// <summary>
        /// Walks up the Parent chain for as long as the parents are ElementObject instances,
        /// stopping at null or at any other parent type. For example, a child of a hidden group
        /// node counts as hidden even though its own IsHidden is false.
        /// </summary>
        private static bool IsLockedOrHidden(ElementObject element)
        {
            if (element.IsLocked || element.IsHidden)
                return true;
            

            var parent = element.Parent as ElementObject;

            if (parent == null)
                return false;

            return IsLockedOrHidden(parent);
        }

        private static void OnIsSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ElementObject)d).OnIsSelectedChanged();
        }

        private static void OnIsLockedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = ((ElementObject)d);

            // The coercion only affects later writes. Setting IsSelected to false here also drops
            // an element that is already selected from the selection service.
            if (element.IsLocked)
            {
                element.LockElement();
                element.IsSelected = false;
            }
            else
                element.UnlockElement();
        }

        private static void OnIsHiddenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = ((ElementObject)d);

            if (element.IsHidden)
            {
                element.HideElement();
                element.IsSelected = false;
            }
            else
                element.ShowElement();
        }

        private static void OnZIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ElementObject)d).OnZIndexChanged();
        }

        private void SetFontIconMessage(IControlInfo controlInfo, FrameworkElement element)
        {
            // Without metadata, FontIcon and FontFamily are left untouched.
            if (controlInfo == null || controlInfo.Metadata == null)
                return;

            this.FontIcon = controlInfo.Metadata.FontIconUniCodeCharacter;

            // A blank family name falls back to the regular Fluent System Icons family. Otherwise
            // the family is built from the metadata's base URI string and family name, so a named
            // family also needs a valid base URI.
            if (string.IsNullOrWhiteSpace(controlInfo.Metadata.FontFamilyName))
                this.FontFamily = FontIconFamilies.FluentSystemIconsRegular;
            else
                this.FontFamily = new FontFamily(new Uri(controlInfo.Metadata.FontFamilyBaseUriString), controlInfo.Metadata.FontFamilyName);
        }



        private void OnZIndexChanged()
        {
            // The new z-index is copied onto the element before FireZIndexChanged is raised, so
            // listeners see the element already updated.
            System.Windows.Controls.Panel.SetZIndex(this.Element, this.ZIndex);

            this.FireZIndexChanged();
        }

        private void HideElement()
        {
            EditorProperties.SetIsHidden(this.Element, true);
        }

        private void ShowElement()
        {
            EditorProperties.SetIsHidden(this.Element, false);
        }

        private void LockElement()
        {
            EditorProperties.SetIsLocked(this.Element, true);
        }

        private void UnlockElement()
        {
            EditorProperties.SetIsLocked(this.Element, false);
        }

        private void OnIsSelectedChanged()
        {
            // The early return below matters when the change came from
            // SelectionService_SelectionChanged. It stops that change from being pushed back into
            // the service as a new primary selection.
            var selectedComponents = new object[] { this.Element };

            if (this.IsSelected)
            {
                if (this.SelectionService.GetComponentSelected(this.Element))
                    return;

                this.SelectionService.SetSelectedComponents(selectedComponents, SelectionTypes.Primary | SelectionTypes.MouseDown);
            }
            else
            {
                // Only this element is removed from the service's selection; other selected
                // components stay selected.
                this.SelectionService.SetSelectedComponents(selectedComponents, SelectionTypes.Remove);
            }
        }

        private void SelectionService_SelectionChanged(object sender, EventArgs e)
        {
            // Each node re-queries its own element on every selection change, so one service event
            // updates every subscribed node.
            this.IsSelected = this.SelectionService.GetComponentSelected(this.Element);
        }

        private void ElementChangeService_ElementChanged(object sender, PropertyChangedEventArgs e)
        {
            // Events raised for other elements are ignored; each node handles only its own
            // element.
            if (sender != this.Element)
                return;

            // Property names are compared with the names of Panel.ZIndex and of the wrapper's
            // IsLocked and IsHidden properties, so the change service must report changes under
            // those names. A Name change only raises PropertyChanged for Name, because the
            // wrapper's Name reads straight from the element.
            if (e.PropertyName == System.Windows.Controls.Panel.ZIndexProperty.Name)
            {
                this.ZIndex = System.Windows.Controls.Panel.GetZIndex(this.Element);
            }
            else if (e.PropertyName == IsLockedProperty.Name)
            {
                this.IsLocked = EditorProperties.GetIsLocked(this.Element);
            }
            else if (e.PropertyName == IsHiddenProperty.Name)
            {
                this.IsHidden = EditorProperties.GetIsHidden(this.Element);
            }
            else if (e.PropertyName == nameof(this.Element.Name))
            {
                this.OnPropertyChanged(nameof(this.Name));
            }
        }

        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The delegate is copied to a local before the null check. A handler removed on
            // another thread between the check and the call then cannot cause a null reference.
            var handler = this.PropertyChanged;

            if (handler == null)
                return;

            handler(this, new PropertyChangedEventArgs(propertyName));
        }

        protected override void Dispose()
        {
            // Unsubscribing through the lazy getters may resolve a service for the first time
            // here. When the provider still returns null, there is nothing to detach.
            if (this.SelectionService != null)
                this.SelectionService.SelectionChanged -= SelectionService_SelectionChanged;

            if (this.ElementChangeService != null)
                this.ElementChangeService.ElementChanged -= ElementChangeService_ElementChanged;
        }
    }
}
