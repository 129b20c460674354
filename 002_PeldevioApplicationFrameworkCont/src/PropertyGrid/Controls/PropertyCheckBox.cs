/*
 * Turns keyboard focus on a check box into the property grid's editing-started and
 * editing-finished routed events, each carrying the descriptor of the property being edited.
 * AddOwner hands back the grid's own routed event identifiers, so handlers registered for the grid
 * events also receive these. Focus gain raises started and focus loss raises finished. The
 * explicit IPropertyEditing members call the same two raise methods and use the same descriptor,
 * so callers can signal editing without any focus change.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.WpfPropertyGrid;
using System.Windows.Controls.WpfPropertyGrid.Controls;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Controls
{
    /// <summary>
    /// A custom derived Check Box control that raises property editing events when it gets or loses keyboard focus.
    /// </summary>
    public class PropertyCheckBox : CheckBox, IPropertyEditing
    {
        #region RoutedEvents

        /// <summary>
        /// Defines the PropertyEditingStarted RoutedEvent.
        /// </summary>
        public static readonly RoutedEvent PropertyEditingStartedEvent = System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingStartedEvent.AddOwner(typeof(PropertyCheckBox));

        /// <summary>
        /// Defines the PropertyEditingFinished RoutedEvent.
        /// </summary>
        public static readonly RoutedEvent PropertyEditingFinishedEvent = System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingFinishedEvent.AddOwner(typeof(PropertyCheckBox));
        #endregion

        /// <summary>
        /// AddOwner returns the dependency property that DoubleEditor registered, so this control
        /// shares that identifier and its metadata instead of registering a new one.
        /// </summary>
        public static readonly DependencyProperty PropertyDescriptorProperty = DoubleEditor.PropertyDescriptorProperty.AddOwner(typeof(PropertyCheckBox));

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
            // The args take this control as source and whatever descriptor is set at that moment,
            // which is null if none was assigned.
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
            // The preview event tunnels down from the root, so this runs before focus lands here,
            // including when a child of the check box is the target.
            OnPropertyEditingStarted();
        }

        protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnPreviewLostKeyboardFocus(e);
            OnPropertyEditingFinished();
        }

        #endregion OnIsKeyboardFocusedChanged

        #region Implementation of IPropertyEditing

        /// <summary>
        /// Forwards to the public property, so code working through the interface reads and writes
        /// the same dependency property value.
        /// </summary>
        PropertyDescriptor IPropertyEditing.PropertyDescriptor
        {
            get { return PropertyDescriptor; }
            set { PropertyDescriptor = value; }
        }

        void IPropertyEditing.FirePropertyEditingStarted()
        {
            OnPropertyEditingStarted();
        }

        void IPropertyEditing.FirePropertyEditingFinished()
        {
            OnPropertyEditingFinished();
        }

        #endregion Implementation of IPropertyEditing

    }
}
