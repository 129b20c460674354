/*
 * Reads and writes properties of designer objects by name or by PropertyDescriptor, and records
 * undo for the changes. Most writes end in SetPropertyWithUndoDependencies, which skips bound
 * properties and unchanged values, creates an undo unit, then assigns through the descriptor. On a
 * FrameworkElement, a write to Name goes to the name service. Double values for size, Canvas
 * position and line endpoints go through a layout adapter, paired with a resize or move undo unit.
 * Reads take the same routes for Name and for layout values, so equality checks compare against
 * what those services and adapters report.
 */
using log4net;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Layout;
using Peldevio.ApplicationFramework.Controls.Undo;
using Peldevio.ApplicationFramework.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Core.Api.Service;
using Core.Api.Utilities;
using Core.Component.Api.Design;

namespace Peldevio.ApplicationFramework.Controls.Commands
{
    /// <summary>
    /// Holds no state except the cached name service and the lazy binder factory. Undo, layout and
    /// designer services are looked up from the target object on each call, so one instance can
    /// serve objects on different screens.
    /// </summary>
    public class PropertyFacade
    {
        private static readonly ILog log;
        /// <summary>
        /// Resolved when ShouldSkipPropertyChange first reads Value, not in the constructor.
        /// </summary>
        private readonly ILazy<IPropertyBinderFactory> propertyBinderFactory;
        /// <summary>
        /// Shared by GetPropertyDescriptors, so every lookup by name in this class sees the same
        /// set of properties.
        /// </summary>
        public static readonly Attribute[] DefaultPropertiesFilter;
        private INameService nameService;
        private INameService NameService
        {
            get
            {
                // Cached once found. While the container has no INameService, the lookup is
                // repeated on each access and null is returned.
                if (nameService == null)
                {
                    nameService = ServiceContainerCF.GetServiceSafe<INameService>();
                }
                return nameService;
            }
        }

        /// <summary>
        /// Null when no global selection service is registered; otherwise whatever that service
        /// reports as primary.
        /// </summary>
        public object PrimarySelection
        {
            get
            {
                IGlobalSelectionService serviceSafe = ServiceContainerCF.GetServiceSafe<IGlobalSelectionService>();
                if (serviceSafe != null)
                {
                    return serviceSafe.PrimarySelection;
                }
                return null;
            }
        }

        static PropertyFacade()
        {
            log = LogManager.GetLogger(typeof(PropertyFacade));
            Attribute[] array = new Attribute[1];
            array[0] = new PropertyFilterAttribute(PropertyFilterOptions.Valid);
            DefaultPropertiesFilter = array;
        }

        public PropertyFacade()
        {
            // Only a lazy handle is stored here; the factory itself is resolved on first use.
            propertyBinderFactory = ServiceContainerCF.GetServiceLazy<IPropertyBinderFactory>();
        }

        public void SetProperty(object targetObject, string propertyName, object value)
        {
            // Passes a null undo description. On the multi-object path that means no per-object
            // undo units are made, only the enclosing parent unit.
            SetProperty(targetObject, propertyName, value, null);
        }

        public void SetProperty(object targetObject, string propertyName, object value, string undoDescription)
        {
            // Wrapping the single target in an array makes the next call bind to the
            // IEnumerable<object> overload rather than recurse into this one.
            object[] array = new object[1];
            array[0] = targetObject;
            object[] source = array;
            SetProperty(source, propertyName, value, undoDescription);
        }

        public void SetProperty(object targetObject, PropertyDescriptor propertyDescriptor, object value, string undoDescription)
        {
            // Only FrameworkElement targets get the rename and layout shortcuts; any other object
            // goes straight to the generic undo path.
            FrameworkElement frameworkElement = targetObject as FrameworkElement;
            if (frameworkElement != null)
            {
                // A rename goes to the name service for targetObject.
                if (propertyDescriptor.Name == "Name" && value is string)
                {
                    // Returns right after the rename, so the binding check, equality check and
                    // property undo unit of the generic path are not applied to Name here.
                    NameService.RenameObject(frameworkElement, (string)value, null);
                    return;
                }
                // Only a boxed double qualifies: 120.0 for Width takes this route, while an int
                // 120 does not. A false result falls through to the generic path. That happens
                // when the property is not a layout property, or there is no adapter, no service
                // provider or no undo service.
                if (value is double && TrySetPropertyWithLayoutUndo(frameworkElement, propertyDescriptor, (double)value))
                {
                    return;
                }
            }
            // T is object here, so the default value passed to GetProperty inside is null.
            SetPropertyWithUndoDependencies<object>(targetObject, propertyDescriptor, value, undoDescription, null);
        }

        /// <summary>
        /// Raw assignment with no binding check and no undo. Any exception from the descriptor's
        /// setter is logged with the property name and not rethrown.
        /// </summary>
        public void SetProperty(object targetObject, PropertyDescriptor propertyDescriptor, object value)
        {
            try
            {
                propertyDescriptor.SetValue(targetObject, value);
            }
            catch (Exception ex)
            {
                log.Error(string.Format("设置属性'{0}'时发生错误", propertyDescriptor.Name), ex);
            }
        }

        public void SetProperty(IEnumerable<object> targetObjects, string propertyName, object value, string undoDescription)
        {
            // Routes to the multi-object overload with no dependent properties.
            SetPropertyWithUndoDependencies<object>(targetObjects, propertyName, value, undoDescription, null);
        }

        /// <summary>
        /// Single-object order is binding check, equality check, undo unit, then assignment. The
        /// undo unit is created while the old value is still in place.
        /// </summary>
        public void SetPropertyWithUndoDependencies<T>(T targetObject, PropertyDescriptor propertyDescriptor, object value, string undoDescription, IList<string> dependentProperties)
        {
            if (ShouldSkipPropertyChange(targetObject, propertyDescriptor))
            {
                return;
            }
            // Reads through GetProperty, so Name and layout values are compared against what the
            // name service or layout adapter reports.
            object property = GetProperty(targetObject, propertyDescriptor, default(T));
            // A null current value never short-circuits, so setting null over null still records
            // undo and assigns.
            if (property != null && property.Equals(value))
            {
                return;
            }
            CreateUndoUnit(targetObject, propertyDescriptor, undoDescription, dependentProperties);
            SetProperty(targetObject, propertyDescriptor, value);
        }

        public void SetPropertyWithUndoDependencies<T>(IEnumerable<T> targetObjects, string propertyName, object value, string undoDescription, IList<string> dependentProperties)
        {
            // The undo service lookup uses the first element alone. The equality short-circuit
            // applies only when every element already holds the value.
            T tObject = targetObjects.FirstOrDefault();
            // An empty sequence, or one whose first element is null, changes nothing.
            if (tObject == null)
            {
                return;
            }
            object property = GetProperty(tObject, propertyName, default(T));
            // Example: widths 100 and 80 with a value of 100. The first element matches but All
            // fails on 80, so both elements are processed and written.
            if (property != null && property.Equals(value) && targetObjects.All(t => property.Equals(GetProperty(t, propertyName, default(T)))))
            {
                return;
            }
            // When the first element is not a DependencyObject or has no screen undo service, none
            // of the elements are written.
            IScreenUndoService screenUndoService = FindScreenUndoService(tObject);
            if (screenUndoService == null)
            {
                return;
            }
            // Per-object undo units created in the loop are made while this parent unit is open.
            // The parent is closed once the loop has finished.
            IParentUndoUnit parentUndoUnit = screenUndoService.OpenParentUndo(undoDescription);
            IEnumerator<T> enumerator = targetObjects.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    T enumeratorCurrent = enumerator.Current;
                    // The descriptor is resolved per element, so elements of different types can
                    // be mixed. Elements lacking the property, or having it bound, are skipped
                    // without notice.
                    PropertyDescriptor propertyDescriptor = GetPropertyDescriptor(enumeratorCurrent, propertyName);
                    if (propertyDescriptor != null && !ShouldSkipPropertyChange(enumeratorCurrent, propertyDescriptor))
                    {
                        // With a null description no per-object undo unit is made, but the value
                        // is still set.
                        if (undoDescription != null)
                        {
                            // This overload takes the property name, so a BindingList<string>
                            // property gets a screen property unit here rather than the list undo
                            // unit. Layout values are also assigned through the descriptor, not
                            // through the layout adapter.
                            CreateUndoUnit(enumeratorCurrent, propertyName, undoDescription, dependentProperties);
                        }
                        SetProperty(enumeratorCurrent, propertyDescriptor, value);
                    }
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
            parentUndoUnit.Close();
        }

        /// <summary>
        /// Objects that are not DependencyObjects have no undo service. This disables undo for them
        /// and, on the multi-object path, the whole write.
        /// </summary>
        private IScreenUndoService FindScreenUndoService(object o)
        {
            DependencyObject dependencyObject = o as DependencyObject;
            if (dependencyObject == null)
            {
                return null;
            }
            return dependencyObject.GetServiceSafe<IScreenUndoService>();
        }

        private bool ShouldSkipPropertyChange(object o, PropertyDescriptor propertyDesc)
        {
            // True when the property binder reports a binding for this property on o, so bound
            // properties are never overwritten by these writes.
            IPropertyBinder propertyBinder = propertyBinderFactory.Value.GetPropertyBinder(o);
            if (propertyBinder != null && propertyBinder.GetBinding(o, propertyDesc.Name) != null)
            {
                return true;
            }
            return false;
        }

        private bool TrySetPropertyWithLayoutUndo(FrameworkElement sourceFrameworkElement, PropertyDescriptor propertyDescriptor, double value)
        {
            // Descriptors not backed by a dependency property return null and send the caller to
            // the generic path.
            DependencyProperty dependencyProperty = GetDependencyProperty(propertyDescriptor);
            if (dependencyProperty == null)
            {
                return false;
            }
            if (!IsLayoutProperty(dependencyProperty))
            {
                return false;
            }
            // Without a layout adapter for this element, false sends the caller to the generic
            // path.
            ILayoutObjectAdapter layoutObjectAdapter = LayoutObjectAdapterFactory.Instance.GetLayoutObjectAdapter(sourceFrameworkElement);
            if (layoutObjectAdapter == null)
            {
                return false;
            }
            IServiceProvider serviceProvider = sourceFrameworkElement.GetServiceProvider();
            if (serviceProvider == null)
            {
                return false;
            }
            // The designer host may be null; it is handed to the undo units as found.
            IPeldevioDesignerHost designerHost = serviceProvider.GetService(typeof(IPeldevioDesignerHost)) as IPeldevioDesignerHost;
            // Only the undo service is required. A missing one returns false, so the change still
            // happens through the generic path.
            IUndoService undoService = serviceProvider.GetService(typeof(IUndoService)) as IUndoService;
            if (undoService == null)
            {
                return false;
            }
            if (dependencyProperty == FrameworkElement.WidthProperty)
            {
                // The undo unit is built before the adapter is changed, because
                // ExecuteAndRecordUndoUnit runs the action only after receiving the unit.
                UndoResize undoResizeWidth = new UndoResize(sourceFrameworkElement, Corner.C, designerHost);
                ExecuteAndRecordUndoUnit(undoResizeWidth, undoService, delegate
                {
                    layoutObjectAdapter.Width = value;
                }, () => layoutObjectAdapter.Width == value);
                return true;
            }
            if (dependencyProperty == FrameworkElement.HeightProperty)
            {
                UndoResize undoResizeHeight = new UndoResize(sourceFrameworkElement, Corner.C, designerHost);
                ExecuteAndRecordUndoUnit(undoResizeHeight, undoService, delegate
                {
                    layoutObjectAdapter.Height = value;
                }, () => layoutObjectAdapter.Height == value);
                return true;
            }
            if (dependencyProperty == Canvas.LeftProperty)
            {
                UndoMove undoMoveLeft = new UndoMove(sourceFrameworkElement, designerHost);
                ExecuteAndRecordUndoUnit(undoMoveLeft, undoService, delegate
                {
                    layoutObjectAdapter.Left = value;
                }, () => layoutObjectAdapter.Left == value);
                return true;
            }
            if (dependencyProperty == Canvas.TopProperty)
            {
                UndoMove undoMoveTop = new UndoMove(sourceFrameworkElement, designerHost);
                ExecuteAndRecordUndoUnit(undoMoveTop, undoService, delegate
                {
                    layoutObjectAdapter.Top = value;
                }, () => layoutObjectAdapter.Top == value);
                return true;
            }
            // Line endpoints are handled only when the adapter is a LayoutObjectAdapterLine.
            // X1..Y2 still pass IsLayoutProperty, so with any other adapter they return false and
            // take the generic path.
            if (layoutObjectAdapter is LayoutObjectAdapterLine)
            {
                return TrySetPropertyWithLayoutUndo(sourceFrameworkElement, designerHost, undoService, (LayoutObjectAdapterLine)layoutObjectAdapter, dependencyProperty, value);
            }
            return false;
        }

        /// <summary>
        /// The caller gets here only for a layout property that is not Width, Height, Left or Top,
        /// which leaves a line endpoint. So one of the four branches below matches, each with an
        /// UndoMoveLinePoints unit.
        /// </summary>
        private bool TrySetPropertyWithLayoutUndo(FrameworkElement sourceFrameworkElement, IPeldevioDesignerHost designerHost, IUndoService undoService, LayoutObjectAdapterLine layoutObjectAdapterLine, DependencyProperty dependencyProperty, double value)
        {
            if (dependencyProperty == Line.X1Property)
            {
                ExecuteAndRecordUndoUnit(new UndoMoveLinePoints(sourceFrameworkElement, designerHost), undoService, delegate
                {
                    layoutObjectAdapterLine.X1 = value;
                }, () => layoutObjectAdapterLine.X1 == value);
                return true;
            }
            if (dependencyProperty == Line.Y1Property)
            {
                ExecuteAndRecordUndoUnit(new UndoMoveLinePoints(sourceFrameworkElement, designerHost), undoService, delegate
                {
                    layoutObjectAdapterLine.Y1 = value;
                }, () => layoutObjectAdapterLine.Y1 == value);
                return true;
            }
            if (dependencyProperty == Line.X2Property)
            {
                ExecuteAndRecordUndoUnit(new UndoMoveLinePoints(sourceFrameworkElement, designerHost), undoService, delegate
                {
                    layoutObjectAdapterLine.X2 = value;
                }, () => layoutObjectAdapterLine.X2 == value);
                return true;
            }
            if (dependencyProperty == Line.Y2Property)
            {
                ExecuteAndRecordUndoUnit(new UndoMoveLinePoints(sourceFrameworkElement, designerHost), undoService, delegate
                {
                    layoutObjectAdapterLine.Y2 = value;
                }, () => layoutObjectAdapterLine.Y2 == value);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The undo unit is registered only when the adapter reads back exactly the requested value
        /// after the action. If setting Width to 120.0 reads back 119.5, the change stays applied
        /// but is not recorded. The comparison is exact double equality.
        /// </summary>
        private void ExecuteAndRecordUndoUnit(IUndoUnit undoUnit, IUndoService undoService, System.Action action, Func<bool> isMatchFunc)
        {
            action();
            if (isMatchFunc())
            {
                undoService.RegisterUndoUnit(undoUnit);
            }
        }

        /// <summary>
        /// False for a null target and for any name missing from the filtered descriptor set.
        /// </summary>
        public bool HasProperty(object targetObject, string propertyName)
        {
            if (targetObject == null)
            {
                return false;
            }
            return GetPropertyDescriptor(targetObject, propertyName) != null;
        }

        /// <summary>
        /// A null target or an unknown name yields defaultValue rather than an exception.
        /// </summary>
        public object GetProperty(object targetObject, string propertyName, object defaultValue)
        {
            if (targetObject == null)
            {
                return defaultValue;
            }
            PropertyDescriptor propertyDescriptor = GetPropertyDescriptor(targetObject, propertyName);
            if (propertyDescriptor == null)
            {
                return defaultValue;
            }
            return GetProperty(targetObject, propertyDescriptor, defaultValue);
        }

        public object GetProperty(object targetObject, PropertyDescriptor propertyDescriptor, object defaultValue)
        {
            if (propertyDescriptor == null)
            {
                return defaultValue;
            }
            DependencyObject dependencyObject = targetObject as DependencyObject;
            if (dependencyObject != null)
            {
                // Like the rename path, "Name" is read through the name service for targetObject,
                // on any DependencyObject.
                if (propertyDescriptor.Name == "Name")
                {
                    return NameService.GetObjectName(dependencyObject);
                }
                // For a DependencyObject, layout properties are read from the layout adapter and
                // returned as boxed doubles. Anything else falls through to the descriptor.
                double value;
                if (TryGetPropertyWithDependencyObjectLayoutSupport(dependencyObject, propertyDescriptor, out value))
                {
                    return value;
                }
            }
            return propertyDescriptor.GetValue(targetObject);
        }

        private bool TryGetPropertyWithDependencyObjectLayoutSupport(DependencyObject targetObject, PropertyDescriptor propertyDescriptor, out double value)
        {
            // value is 0.0 on every false return; callers must check the result before using it.
            value = 0.0;
            DependencyProperty dependencyProperty = GetDependencyProperty(propertyDescriptor);
            if (dependencyProperty == null)
            {
                return false;
            }
            if (!IsLayoutProperty(dependencyProperty))
            {
                return false;
            }
            // Takes a DependencyObject here, while the write path passes a FrameworkElement.
            ILayoutObjectAdapter layoutObjectAdapter = LayoutObjectAdapterFactory.Instance.GetLayoutObjectAdapter(targetObject);
            if (layoutObjectAdapter == null)
            {
                return false;
            }
            if (dependencyProperty == FrameworkElement.WidthProperty)
            {
                value = layoutObjectAdapter.Width;
                return true;
            }
            if (dependencyProperty == FrameworkElement.HeightProperty)
            {
                value = layoutObjectAdapter.Height;
                return true;
            }
            if (dependencyProperty == Canvas.LeftProperty)
            {
                value = layoutObjectAdapter.Left;
                return true;
            }
            if (dependencyProperty == Canvas.TopProperty)
            {
                value = layoutObjectAdapter.Top;
                return true;
            }
            // Line endpoints resolve only through a line adapter. Otherwise false is returned and
            // the caller reads through the descriptor.
            if (layoutObjectAdapter is LayoutObjectAdapterLine)
            {
                return TryGetPropertyWithDependencyObjectLayoutSupport((LayoutObjectAdapterLine)layoutObjectAdapter, dependencyProperty, out value);
            }
            return false;
        }

        private bool TryGetPropertyWithDependencyObjectLayoutSupport(LayoutObjectAdapterLine layoutObjectAdapterLine, DependencyProperty dependencyProperty, out double value)
        {
            if (dependencyProperty == Line.X1Property)
            {
                value = layoutObjectAdapterLine.X1;
                return true;
            }
            if (dependencyProperty == Line.Y1Property)
            {
                value = layoutObjectAdapterLine.Y1;
                return true;
            }
            if (dependencyProperty == Line.X2Property)
            {
                value = layoutObjectAdapterLine.X2;
                return true;
            }
            if (dependencyProperty == Line.Y2Property)
            {
                value = layoutObjectAdapterLine.Y2;
                return true;
            }
            value = 0.0;
            return false;
        }

        /// <summary>
        /// BindingList&lt;string&gt; properties get an UndoMultiText unit registered with the
        /// element's undo service. Every other property gets a screen property undo unit, looked up
        /// by name.
        /// </summary>
        private void CreateUndoUnit(object targetObject, PropertyDescriptor propertyDescriptor, string undoDescription, IList<string> dependentProperties)
        {
            if (propertyDescriptor.PropertyType == typeof(BindingList<string>))
            {
                CreateListPropertyUndoUnit(targetObject, propertyDescriptor);
            }
            else
            {
                CreateUndoUnit(targetObject, propertyDescriptor.Name, undoDescription, dependentProperties);
            }
        }

        private void CreateUndoUnit(object targetObject, string propertyName, string undoDescription, IList<string> dependentProperties)
        {
            // With no screen undo service no undo unit is made, but the caller still assigns the
            // value.
            IScreenUndoService screenUndoService = FindScreenUndoService(targetObject);
            if (screenUndoService == null)
            {
                return;
            }
            screenUndoService.CreatePropertyUndoUnit((FrameworkElement)targetObject, propertyName, undoDescription);
        }

        private void CreateListPropertyUndoUnit(object targetObject, PropertyDescriptor propertyDescriptor)
        {
            // A target that is not a FrameworkElement gets no list undo unit, though the caller
            // still sets the value.
            FrameworkElement frameworkElement = targetObject as FrameworkElement;
            if (frameworkElement == null)
            {
                return;
            }
            IPeldevioDesignerHost serviceSafe = frameworkElement.GetService<IPeldevioDesignerHost>();
            // The dependency property is found on the element by the descriptor's name.
            DependencyProperty property = frameworkElement.GetDependencyProperty(propertyDescriptor.Name);
            UndoMultiText undoUnit = new UndoMultiText(frameworkElement, property, serviceSafe, true);
            frameworkElement.GetService<IUndoService>().RegisterUndoUnit(undoUnit);
        }

        public static PropertyDescriptorCollection GetPropertyDescriptors(object targetObject)
        {
            // The filter lists every valid property, whether or not it holds a local value.
            return TypeDescriptor.GetProperties(targetObject, DefaultPropertiesFilter);
        }

        public static PropertyDescriptor GetPropertyDescriptor(object targetObject, string propertyName)
        {
            PropertyDescriptorCollection propertyDescriptors = GetPropertyDescriptors(targetObject);
            // The indexer matches the name case-sensitively and yields null when it is absent.
            // HasProperty and GetProperty treat that null as not found.
            return propertyDescriptors[propertyName];
        }

        public static bool IsLayoutProperty(DependencyProperty dependencyProperty)
        {
            // Size means Width or Height; position means Canvas Left or Top, or a Line endpoint.
            // Example: Line.X2Property fails IsSizeProperty and the Left/Top test, then passes
            // IsLineProperty, so it counts as layout.
            if (!IsSizeProperty(dependencyProperty))
            {
                return IsPositionProperty(dependencyProperty);
            }
            return true;
        }

        public static bool IsSizeProperty(DependencyProperty dependencyProperty)
        {
            if (!(dependencyProperty == FrameworkElement.WidthProperty))
            {
                return dependencyProperty == FrameworkElement.HeightProperty;
            }
            return true;
        }

        public static bool IsPositionProperty(DependencyProperty dependencyProperty)
        {
            if (!(dependencyProperty == Canvas.LeftProperty) && !(dependencyProperty == Canvas.TopProperty))
            {
                return IsLineProperty(dependencyProperty);
            }
            return true;
        }

        private static bool IsLineProperty(DependencyProperty property)
        {
            if (!(property == Line.X1Property) && !(property == Line.Y1Property) && !(property == Line.X2Property))
            {
                return property == Line.Y2Property;
            }
            return true;
        }

        public static DependencyProperty GetDependencyProperty(PropertyDescriptor propertyDescriptor)
        {
            // FromProperty returns null for descriptors not backed by a dependency property, such
            // as plain CLR properties, and this method then returns null.
            DependencyPropertyDescriptor dependencyPropertyDescriptor = DependencyPropertyDescriptor.FromProperty(propertyDescriptor);
            if (dependencyPropertyDescriptor == null)
            {
                return null;
            }
            return dependencyPropertyDescriptor.DependencyProperty;
        }
    }
}
