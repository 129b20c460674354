/*
 * Reports keyboard focus on a combo box to the property grid as editing-started and
 * editing-finished routed events that carry the descriptor of the edited property. The event
 * fields are the grid's own routed events with this type added as an owner, so listeners for the
 * grid events see them unchanged. Focus gain leads to started and focus loss to finished. The
 * explicit IPropertyEditing members expose the same descriptor and the same raise methods for
 * callers that need to signal editing directly.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Controls.WpfPropertyGrid;
using System.Windows.Controls.WpfPropertyGrid.Controls;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Controls
{
    /// <summary>
    /// A custom derived Combo Box control that raises property editing events when it gets or loses keyboard focus.
    /// </summary>
    public class PropertyComboBox : ComboBox, IPropertyEditing
    {
        #region RoutedEvents

        /// <summary>
        /// Defines the PropertyEditingStarted RoutedEvent.
        /// </summary>
        public static readonly RoutedEvent PropertyEditingStartedEvent = System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingStartedEvent.AddOwner(typeof(PropertyComboBox));

        /// <summary>
        /// Defines the PropertyEditingFinished RoutedEvent.
        /// </summary>
        public static readonly RoutedEvent PropertyEditingFinishedEvent = System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingFinishedEvent.AddOwner(typeof(PropertyComboBox));
        #endregion

        /// <summary>
        /// Shares DoubleEditor's registered dependency property through AddOwner rather than
        /// defining a separate one for this control.
        /// </summary>
        public static readonly DependencyProperty PropertyDescriptorProperty = DoubleEditor.PropertyDescriptorProperty.AddOwner(typeof(PropertyComboBox));

        /// <summary>
        /// The PropertyDescriptor of the property being edited.
        /// </summary>
        public PropertyDescriptor PropertyDescriptor
        {
            get { return (PropertyDescriptor)GetValue(PropertyDescriptorProperty); }
            set { SetValue(PropertyDescriptorProperty, value); }
        }

        private void OnPropertyEditingStarted()
        {
            // The source is this control, and the descriptor is read at raise time, so a
            // descriptor assigned after focus arrives is not reflected in an event already raised.
            RaiseEvent(new PropertyEditingEventArgs(PropertyEditingStartedEvent, this, PropertyDescriptor));
        }

        private void OnPropertyEditingFinished()
        {
            RaiseEvent(new PropertyEditingEventArgs(PropertyEditingFinishedEvent, this, PropertyDescriptor));
        }

        #region OnIsKeyboardFocusedChanged

        protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnPreviewGotKeyboardFocus(e);
            // Because the preview event tunnels through this element, focus moving into a child
            // such as the text box of an editable combo box also runs this and raises started
            // again.
            OnPropertyEditingStarted();
        }

        protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnPreviewLostKeyboardFocus(e);
            // Raised in the preview phase, before focus has actually left the control.
            OnPropertyEditingFinished();
        }

        #endregion OnIsKeyboardFocusedChanged

        #region Implementation of IPropertyEditing

        PropertyDescriptor IPropertyEditing.PropertyDescriptor
        {
            get { return PropertyDescriptor; }
            set { PropertyDescriptor = value; }
        }

        void IPropertyEditing.FirePropertyEditingStarted()
        {
            // Raises the same started event as a focus gain, with no focus change needed.
            OnPropertyEditingStarted();
        }

        void IPropertyEditing.FirePropertyEditingFinished()
        {
            OnPropertyEditingFinished();
        }

        #endregion Implementation of IPropertyEditing

    }
}
