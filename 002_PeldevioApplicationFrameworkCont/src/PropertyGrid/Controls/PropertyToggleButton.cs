/*
 * Maps keyboard focus on a toggle button to the property grid's editing-started and
 * editing-finished routed events, each carrying the descriptor of the property under edit.
 * AddOwner reuses the grid's routed event identifiers, so handlers written for the grid events
 * need no change to catch these. Gaining focus raises started and losing it raises finished.
 * Through the explicit IPropertyEditing members, other code can read or set the descriptor and
 * raise either event directly through the same private methods.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.WpfPropertyGrid;
using System.Windows.Controls.WpfPropertyGrid.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Controls
{
    /// <summary>
    /// A custom derived Toggle Button control that raises property editing events when it gets or loses keyboard focus.
    /// </summary>
    public class PropertyToggleButton : ToggleButton, IPropertyEditing
    {
        #region RoutedEvents

        /// <summary>
        /// Defines the PropertyEditingStarted RoutedEvent.
        /// </summary>
        public static readonly RoutedEvent PropertyEditingStartedEvent = System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingStartedEvent.AddOwner(typeof(PropertyToggleButton));

        /// <summary>
        /// Defines the PropertyEditingFinished RoutedEvent.
        /// </summary>
        public static readonly RoutedEvent PropertyEditingFinishedEvent = System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingFinishedEvent.AddOwner(typeof(PropertyToggleButton));
        #endregion

        /// <summary>
        /// The dependency property is DoubleEditor's own registration with this type added as
        /// owner, so both controls share one identifier and its metadata.
        /// </summary>
        public static readonly DependencyProperty PropertyDescriptorProperty = DoubleEditor.PropertyDescriptorProperty.AddOwner(typeof(PropertyToggleButton));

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
            // The event args bundle this control as source with the current descriptor value,
            // which stays null until something assigns it.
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
            // Runs on the tunneling preview event, so it fires before focus settles here and also
            // when focus heads to an element inside this button.
            OnPropertyEditingStarted();
        }

        protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnPreviewLostKeyboardFocus(e);
            // Finished is raised while the focus change is still in its preview phase.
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
            // Gives outside code a way to raise started without moving focus; it produces the same
            // event a focus gain would.
            OnPropertyEditingStarted();
        }

        void IPropertyEditing.FirePropertyEditingFinished()
        {
            OnPropertyEditingFinished();
        }

        #endregion Implementation of IPropertyEditing

    }
}
