using System.Windows;
using System.Windows.Controls.WpfPropertyGrid;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
    /// <summary>
    /// Inline multi-line text entry, using the template below.
    /// </summary>
    public class MultiLineTextEditor : PropertyEditor
    {
        public MultiLineTextEditor()
        {
            this.InlineTemplate = Editors.MultiLineTextEditorKey;
        }
    }

    /// <summary>
    /// Custom TextBox that raises routed events when focus is gained/lost to allow inline editing.
    /// </summary>
    public class TextBox : System.Windows.Controls.TextBox, IPropertyEditing
    {
        #region Event Declarations

        /// <summary>
        /// AddOwner reuses the grid's routed events, so handlers on the grid receive events raised
        /// by this box.
        /// </summary>
        public static readonly RoutedEvent PropertyEditingStartedEvent = System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingStartedEvent.AddOwner(typeof(TextBox));
        public static readonly RoutedEvent PropertyEditingFinishedEvent = System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingFinishedEvent.AddOwner(typeof(TextBox));

        /// <summary>
        /// Shares the descriptor property with DoubleEditor, so the same template binding can set
        /// it.
        /// </summary>
        public static readonly DependencyProperty PropertyDescriptorProperty = System.Windows.Controls.WpfPropertyGrid.Controls.DoubleEditor.PropertyDescriptorProperty.AddOwner(typeof(TextBox));

        static TextBox()
        {
            // Without this override the box would use the stock TextBox style instead of a style
            // keyed to this type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TextBox), new FrameworkPropertyMetadata(typeof(TextBox)));
        }

        #endregion // Event Declarations

        #region Public Properties

        /// <summary>
        /// Gets or sets the PropertyDescriptor for this editor. Required for firing editing events.
        /// </summary>
        public System.ComponentModel.PropertyDescriptor PropertyDescriptor
        {
            get { return (System.ComponentModel.PropertyDescriptor)GetValue(PropertyDescriptorProperty); }
            set { SetValue(PropertyDescriptorProperty, value); }
        }

        /// <summary>
        /// Occurs when editing has been started for a PropertyItem.
        /// </summary>
        public event RoutedEventHandler PropertyEditingStarted
        {
            add { AddHandler(PropertyEditingStartedEvent, value); }
            remove { RemoveHandler(PropertyEditingStartedEvent, value); }
        }

        #endregion // Public Properties

        /// <summary>
        /// Occurs when editing has been finished for a PropertyItem.
        /// </summary>
        public event RoutedEventHandler PropertyEditingFinished
        {
            add { AddHandler(PropertyEditingFinishedEvent, value); }
            remove { RemoveHandler(PropertyEditingFinishedEvent, value); }
        }

        #region Private Implementation

        private void FirePropertyEditingStartedEvents()
        {
            // Notify editing has been started for the current PropertyDescriptor.
            RaiseEvent(new PropertyEditingEventArgs(PropertyEditingStartedEvent, this, this.PropertyDescriptor));
        }

        private void FirePropertyEditingFinishedEvents()
        {
            // Notify editing has been finished for the current PropertyDescriptor.
            RaiseEvent(new PropertyEditingEventArgs(PropertyEditingFinishedEvent, this, this.PropertyDescriptor));
        }

        #endregion

        #region Base Class Overrides

        /// <summary>
        /// Overridden to fire the PropertyEditingStartedEvent event.
        /// </summary>
        protected override void OnPreviewGotKeyboardFocus(System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // The base handler runs first; the started event fires on every preview focus gain,
            // even one that is later cancelled.
            base.OnPreviewGotKeyboardFocus(e);
            FirePropertyEditingStartedEvents();
        }

        /// <summary>
        /// Overridden to fire the PropertyEditingFinishedEvent event.
        /// </summary>
        protected override void OnPreviewLostKeyboardFocus(System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // The finished event fires on focus loss, which is where the grid learns an edit has
            // ended.
            base.OnPreviewLostKeyboardFocus(e);
            FirePropertyEditingFinishedEvents();
        }
        #endregion // Base Class Overrides

        #region IPropertyEditing Implementation

        /// <summary>
        /// Explicit implementation routes through the dependency property, so bindings and
        /// interface callers see the same value.
        /// </summary>
        System.ComponentModel.PropertyDescriptor IPropertyEditing.PropertyDescriptor
        {
            set { this.PropertyDescriptor = value; }
            get { return this.PropertyDescriptor; }
        }

        void IPropertyEditing.FirePropertyEditingStarted()
        {
            this.FirePropertyEditingStartedEvents();
        }

        void IPropertyEditing.FirePropertyEditingFinished()
        {
            this.FirePropertyEditingFinishedEvents();
        }
        #endregion
    }
}
