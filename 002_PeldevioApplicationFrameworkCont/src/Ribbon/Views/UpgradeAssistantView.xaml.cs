/*
 * Ribbon group that shows the view model's title as its header only while the group is collapsed.
 * Loading subscribes to IsCollapsed change notifications and unloading unsubscribes. Each change
 * recomputes the header from the current DataContext.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;
using Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
   public sealed partial class UpgradeAssistantView : RibbonGroup
   {
      /// <summary>
      /// Shared by all instances. FromName returns null when the property isn't found, so each use
      /// checks for null.
      /// </summary>
      private static readonly DependencyPropertyDescriptor ribbonGroupCollapsedStateDescriptor = DependencyPropertyDescriptor.FromName("IsCollapsed", typeof(RibbonGroup), typeof(RibbonGroup));

      public UpgradeAssistantView()
      {
         InitializeComponent();

         this.Loaded += (OnLoaded);
         this.Unloaded += (OnUnloaded);
      }

      private void OnLoaded(object sender, RoutedEventArgs e)
      {
         if (ribbonGroupCollapsedStateDescriptor != null)
         {
            // Removing before adding stops a repeated Loaded event from attaching a second
            // handler.
            ribbonGroupCollapsedStateDescriptor.RemoveValueChanged(this, OnCollapsedStateChanged);
            ribbonGroupCollapsedStateDescriptor.AddValueChanged(this, OnCollapsedStateChanged);
         }

         SetRibbonGroupHeader();
      }

      private void OnUnloaded(object sender, RoutedEventArgs e)
      {
         // Detaching matters because the descriptor's handler list keeps this view referenced.
         if (ribbonGroupCollapsedStateDescriptor != null)
            ribbonGroupCollapsedStateDescriptor.RemoveValueChanged(this, OnCollapsedStateChanged);
      }

      private void OnCollapsedStateChanged(object sender, EventArgs e)
      {
         SetRibbonGroupHeader();
      }

      private void SetRibbonGroupHeader()
      {
         UpgradeAssistantViewModel viewModel = DataContext as UpgradeAssistantViewModel;
         string title = viewModel != null ? viewModel.Title : string.Empty;
         // Collapsed with a view model gives its title. Expanded, or another DataContext, gives an
         // empty header.
         Header = IsCollapsed ? title : string.Empty;
      }
   }
}
