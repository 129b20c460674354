/*
 * Shows the needle names supplied by a needle appearance service as combo box items. The control
 * is enabled only when the service reports support for multiple needle appearances. The list is
 * filled at construction and again whenever Component or PropertyDescriptor changes. Opening or
 * closing the drop-down, and gaining or losing keyboard focus, raise the property grid's editing
 * started or finished routed events, which carry the current descriptor. The parameterless
 * constructor resolves the service from the service container.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.WpfPropertyGrid;
using System.Windows.Controls.WpfPropertyGrid.Controls;
using System.Windows.Input;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interfaces.Controls.CircularMeter;
using Peldevio.ApplicationFramework.Controls.Expressions;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
   /// <summary>
   /// Control to select a needle in the workbench.
   /// </summary>
   public class NeedleComboBox : ComboBox, IPropertyEditing
   {
      #region Routed events
      /// <summary>
      /// Identifies <see cref="PropertyEditingStarted"/> routed event.
      /// </summary>
      public static readonly RoutedEvent PropertyEditingStartedEvent =
         System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingStartedEvent.AddOwner(typeof(NeedleComboBox));

      /// <summary>
      /// Identifies <see cref="PropertyEditingFinished"/> routed event.
      /// </summary>
      public static readonly RoutedEvent PropertyEditingFinishedEvent =
         System.Windows.Controls.WpfPropertyGrid.PropertyGrid.PropertyEditingFinishedEvent.AddOwner(typeof(NeedleComboBox));
      #endregion

      #region Dependency properties

      /// <summary>
      /// Property descriptor.
      /// </summary>
      public static readonly DependencyProperty PropertyDescriptorProperty =
         DoubleEditor.PropertyDescriptorProperty.AddOwner(typeof(NeedleComboBox),
                                                          new UIPropertyMetadata(OnComponentOrDescriptorChanged));

      /// <summary>
      /// Identifies the <see cref="PropertyTag.ComponentProperty"/> dependency property.
      /// </summary>
      public static readonly DependencyProperty ComponentProperty =
         PropertyTag.ComponentProperty.AddOwner(typeof(NeedleComboBox),
                                                new UIPropertyMetadata(null, OnComponentOrDescriptorChanged));
      #endregion

      /// <summary>
      /// Static constructor.
      /// </summary>
      static NeedleComboBox()
      {
         // Makes WPF look up a style keyed to NeedleComboBox instead of using the plain ComboBox
         // style.
         DefaultStyleKeyProperty.OverrideMetadata(typeof(NeedleComboBox), new FrameworkPropertyMetadata(typeof(NeedleComboBox)));
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      public NeedleComboBox()
         : this(ServiceContainerCF.GetService<INeedleAppearanceServiceIde>())
      {
      }
      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="needleServiceIde">The needle appearance service to use.</param>
      public NeedleComboBox(INeedleAppearanceServiceIde needleServiceIde)
      {
         // Must be stored before PopulateComboBox, which reads it.
         m_NeedleServiceIde = needleServiceIde;

         // Fills the list at once, so items exist even if Component and PropertyDescriptor are
         // never set.
         PopulateComboBox();
      }

      #region Properties
      /// <summary>
      /// The object that the PropertyDescriptor will use.
      /// </summary>
      public object Component
      {
         get { return GetValue(ComponentProperty); }
         set { SetValue(ComponentProperty, value); }
      }

      /// <summary>
      /// The property to edit.
      /// </summary>
      public PropertyDescriptor PropertyDescriptor
      {
         get { return (PropertyDescriptor)GetValue(PropertyDescriptorProperty); }
         set { SetValue(PropertyDescriptorProperty, value); }
      }
      #endregion

      #region Overrides
      /// <summary>
      /// Processes the dropdown opened event.
      /// </summary>
      /// <param name="e">Event data.</param>
      protected override void OnDropDownOpened(EventArgs e)
      {
         // Editing is reported as started when the list opens, so the grid sees the property as
         // being edited while a choice is made.
         RaisePropertyEditingStartedEvent();

         base.OnDropDownOpened(e);
      }

      /// <summary>
      /// Processes the dropdown closed event.
      /// </summary>
      /// <param name="e">Event data.</param>
      protected override void OnDropDownClosed(EventArgs e)
      {
         // The matching finished notification is raised when the list closes, whether or not a
         // value was picked.
         RaisePropertyEditingFinishedEvent();

         base.OnDropDownClosed(e);
      }
      #endregion

      #region Dependency property event handling
      /// <summary>
      /// Shared change callback for both PropertyDescriptor and Component.
      /// </summary>
      private static void OnComponentOrDescriptorChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
      {
         OnComponentOrDescriptorChanged(sender);
      }

      /// <summary>
      /// Ignores senders that are not a NeedleComboBox and repopulates the rest.
      /// </summary>
      private static void OnComponentOrDescriptorChanged(DependencyObject sender)
      {
         var theInstance = sender as NeedleComboBox;
         if (theInstance == null)
         {
            return;
         }

         theInstance.PopulateComboBox();
      }
      #endregion
      
      #region Private helpers

      private void PopulateComboBox()
      {
         // Clearing first keeps repeated calls from piling up entries. A service that returns
         // three names always leaves exactly three items.
         Items.Clear();
         // ToArray reads the service's sequence once, before items are added.
         string[] allNeedles = m_NeedleServiceIde.GetAllNeedles().ToArray();
         for (int i = 0; i < allNeedles.Length; i++)
         {
            string needle = allNeedles[i];
            Items.Add(needle);
         }
         // When the service does not support multiple appearances, the list is still filled but
         // cannot be changed.
         IsEnabled = m_NeedleServiceIde.SupportsMultipleNeedleAppearances;
      }
      #endregion

      #region IPropertyEditing members
      /// <summary>
      /// Forwards to the dependency property, so a descriptor set through the interface also
      /// triggers repopulation.
      /// </summary>
      PropertyDescriptor IPropertyEditing.PropertyDescriptor
      {
         get { return PropertyDescriptor; }
         set { PropertyDescriptor = value; }
      }

      void IPropertyEditing.FirePropertyEditingStarted()
      {
         RaisePropertyEditingStartedEvent();
      }

      void IPropertyEditing.FirePropertyEditingFinished()
      {
         RaisePropertyEditingFinishedEvent();
      }
      #endregion

      #region Routed Event Raising
      /// <summary>
      /// The event args carry the current descriptor, which is null until one is set.
      /// </summary>
      private void RaisePropertyEditingStartedEvent()
      {
         RaiseEvent(new PropertyEditingEventArgs(PropertyEditingStartedEvent, this, PropertyDescriptor));
      }

      private void RaisePropertyEditingFinishedEvent()
      {
         RaiseEvent(new PropertyEditingEventArgs(PropertyEditingFinishedEvent, this, PropertyDescriptor));
      }
      #endregion

      #region Focus Event Handling
      /// <summary>
      /// Focus also starts editing, so a started event can be raised both on focus and on opening
      /// the drop-down.
      /// </summary>
      protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
      {
         base.OnPreviewGotKeyboardFocus(e);

         RaisePropertyEditingStartedEvent();
      }

      /// <summary>
      /// Losing focus reports editing as finished after base processing.
      /// </summary>
      protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
      {
         base.OnPreviewLostKeyboardFocus(e);

         RaisePropertyEditingFinishedEvent();
      }
      #endregion

      /// <summary>
      /// Set once in the constructor and read on every repopulation.
      /// </summary>
      private readonly INeedleAppearanceServiceIde m_NeedleServiceIde;
   }
}
