/*
 * Hosts a data source selector inside a property grid editor and keeps its view model in step with
 * the edited component and property. Changes to the data context, the component or the property
 * descriptor all call UpdateBinding, and so does a binding-added notification. UpdateBinding finds
 * the view model in the content's DataContext, passes it the descriptor and targets, and then
 * rebuilds its binding description. The binding-added observer only exists between Loaded and
 * Unloaded.
 */
using System.Linq;
using System.Windows;
using Peldevio.ApplicationFramework.Controls.Bindings;
using Peldevio.ApplicationFramework.Controls.DataItemBrowseControl;
using Peldevio.ApplicationFramework.Interfaces.Events;
using Peldevio.ApplicationFramework.Controls.Ribbon.Controls;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
   /// <summary>
   /// Contains a Ribbon control DataSourceSelector.
   /// </summary>
   public class DataSourceSelectorContainer : EditorContainer
   {
      /// <summary>
      /// Created on every Loaded and disposed on Unloaded, so it only reports bindings while the
      /// control is loaded.
      /// </summary>
      private BindingAddedEventObserver m_BindingAddedEventObserver;

      /// <summary>
      /// Constructor.
      /// </summary>
      public DataSourceSelectorContainer()
      {
         Loaded += LoadedHandler;
         Unloaded += UnloadedHandler;
      }

      /// <summary>
      /// On data context changed.
      /// </summary>
      /// <param name="sender">A generic sender.</param>
      /// <param name="e">Event args.</param>
      protected override void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
      {
         UpdateBinding();
      }

      /// <summary>
      /// When component is changed update binding.
      /// </summary>
      protected override void OnComponentChanged()
      {
         UpdateBinding();
      }

      /// <summary>
      /// When property descriptor is changed update binding
      /// </summary>
      protected override void OnPropertyDescriptorChanged()
      {
         UpdateBinding();
      }

      private void BindingAdded(object sender, BindingEventArgs e)
      {
         UpdateBinding();
      }

      /// <summary>
      /// Returns early when the content or its DataContext is not the expected type, so the change
      /// callbacks can fire before the selector is in place. The description is rebuilt last
      /// because it is derived from the descriptor and the primary target set just before it.
      /// </summary>
      private void UpdateBinding()
      {
         var dataSourceSelectorViewModel = GetDataSourceSelectorViewModel();

         if (dataSourceSelectorViewModel == null)
         {
            return;
         }

         // Ensures that the property descriptor is up-to-date.
         dataSourceSelectorViewModel.PropertyDescriptor = PropertyDescriptor;

         // Updates the target objects of the binding
         dataSourceSelectorViewModel.UpdateTargets(PrimaryTargetObjects, PrimaryTargetComponent);

         // Regenerates the systemlink expression
         dataSourceSelectorViewModel.UpdateSelectedBindingSourceDescriptionFromPrimaryTarget();
      }

      private DataItemBrowseControl.PropertyDescriptorDataSourceSelectorViewModel GetDataSourceSelectorViewModel()
      {
         var dataSourceSelector = Content as DataSourceSelector;

         if (dataSourceSelector == null)
         {
            return null;
         }

         return dataSourceSelector.DataContext as PropertyDescriptorDataSourceSelectorViewModel;
      }

      /// <summary>
      /// A multiple selection arrives as an object array and is used as it is. A single component
      /// is wrapped, so a null component gives a one-element array holding null.
      /// </summary>
      private object[] PrimaryTargetObjects
      {
         get
         {
            object[] targetObjects = Component as object[];

            if (targetObjects != null)
            {
               return targetObjects;
            }

            return new[] { Component };
         }
      }

      /// <summary>
      /// The first target; null when the array is empty.
      /// </summary>
      private object PrimaryTargetComponent
      {
         get { return PrimaryTargetObjects.FirstOrDefault(); }
      }

      #region Event handler

      /// <summary>
      /// A fresh observer is made on each load, so a control that is unloaded and then loaded again
      /// subscribes again.
      /// </summary>
      private void LoadedHandler(object sender, RoutedEventArgs e)
      {
         m_BindingAddedEventObserver = new BindingAddedEventObserver();
         m_BindingAddedEventObserver.BindingAdded += BindingAdded;
      }

      /// <summary>
      /// Unsubscribes first so the observer no longer calls UpdateBinding, then disposes the
      /// observer and any disposables the view model holds.
      /// </summary>
      private void UnloadedHandler(object sender, RoutedEventArgs e)
      {
         m_BindingAddedEventObserver.BindingAdded -= BindingAdded;

         var dataSourceSelectorViewModel = GetDataSourceSelectorViewModel();
         m_BindingAddedEventObserver.Dispose();
         if (dataSourceSelectorViewModel != null)
         {
            dataSourceSelectorViewModel.DisposeDisposable();
         }
      }
      #endregion
   }
}
