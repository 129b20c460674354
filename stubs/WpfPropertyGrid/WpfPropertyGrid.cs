// A stand-in for the WPF property grid library (System.Windows.Controls.WpfPropertyGrid), not the real thing:
// the grid control, its editing events, editors and ordering attributes as far as 002 uses them.
using System;
using System.ComponentModel;

namespace System.Windows.Controls.WpfPropertyGrid
{
    /// <summary>Where the grid keeps the properties the user marked as favourites.</summary>
    public interface IFavoritePropertiesStore { }

    /// <summary>Copies property values between the selected objects.</summary>
    public interface ICopyPropertiesService { }

    public class PropertyGrid : Control
    {
        public static readonly RoutedEvent PropertyEditingStartedEvent = EventManager.RegisterRoutedEvent(
            "PropertyEditingStarted", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PropertyGrid));
        public static readonly RoutedEvent PropertyEditingFinishedEvent = EventManager.RegisterRoutedEvent(
            "PropertyEditingFinished", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PropertyGrid));

        private object[] m_SelectedObjects = new object[0];

        public object SelectedObject
        {
            get { return m_SelectedObjects.Length == 0 ? null : m_SelectedObjects[0]; }
            set { SelectedObjects = value == null ? new object[0] : new[] { value }; }
        }

        public object[] SelectedObjects
        {
            get { return m_SelectedObjects; }
            set { m_SelectedObjects = value ?? new object[0]; }
        }

        public IFavoritePropertiesStore FavoritePropertiesStore { get; set; }
        public ICopyPropertiesService CopyPropertiesService { get; set; }
    }

    public class PropertyEditingEventArgs : RoutedEventArgs
    {
        public PropertyEditingEventArgs(RoutedEvent routedEvent, object source, PropertyDescriptor propertyDescriptor)
            : base(routedEvent, source)
        {
            PropertyDescriptor = propertyDescriptor;
        }

        public PropertyDescriptor PropertyDescriptor { get; private set; }
    }

    /// <summary>One property of the selected object(s) as the grid shows it.</summary>
    public class PropertyItem
    {
        public object UnwrappedComponent { get; set; }
        public bool IsReadOnly { get; set; }
    }

    public class PropertyItemValue
    {
        public PropertyItemValue(PropertyItem property) { ParentProperty = property; }
        public PropertyItem ParentProperty { get; private set; }
        public object Value { get; set; }
    }

    /// <summary>Names the templates that edit a property inline, extended or in a dialog.</summary>
    public class PropertyEditor
    {
        public object InlineTemplate { get; set; }

        public virtual void ShowDialog(PropertyItemValue propertyValue, IInputElement commandSource) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class CategoryOrderAttribute : Attribute
    {
        public CategoryOrderAttribute(string category, int order) { Category = category; Order = order; }
        public string Category { get; private set; }
        public int Order { get; private set; }
    }

    /// <summary>The editor of a property, by type or by type name.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class PropertyEditorAttribute : Attribute
    {
        public PropertyEditorAttribute(Type editorType) { EditorType = editorType; }
        public PropertyEditorAttribute(string editorTypeName) { EditorTypeName = editorTypeName; }
        public Type EditorType { get; private set; }
        public string EditorTypeName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyOrderAttribute : Attribute
    {
        public PropertyOrderAttribute(int order) { Order = order; }
        public int Order { get; private set; }
    }
}

namespace System.Windows.Controls.WpfPropertyGrid.Controls
{
    public class DoubleEditor : Control
    {
        public static readonly DependencyProperty PropertyDescriptorProperty = DependencyProperty.Register(
            "PropertyDescriptor", typeof(PropertyDescriptor), typeof(DoubleEditor));

        public PropertyDescriptor PropertyDescriptor
        {
            get { return (PropertyDescriptor)GetValue(PropertyDescriptorProperty); }
            set { SetValue(PropertyDescriptorProperty, value); }
        }
    }
}
