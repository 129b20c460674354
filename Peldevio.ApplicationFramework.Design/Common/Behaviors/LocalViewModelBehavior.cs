using System.Linq;
using System.Windows;
using Microsoft.Xaml.Behaviors;
using Peldevio.ApplicationFramework.Common.ViewModels;

namespace Peldevio.ApplicationFramework.Common.Behaviors
{
    /// <summary>Ties a view to its LocalViewModel (its data context): the view disposes the view model when it unloads.</summary>
    public class LocalViewModelBehavior : Behavior<FrameworkElement>
    {
        /// <summary>
        /// True when the element already has one; two would each dispose the same view model on
        /// unload.
        /// </summary>
        public static bool BehaviorExists(DependencyObject element)
        {
            return Interaction.GetBehaviors(element).OfType<LocalViewModelBehavior>().Any();
        }

        protected override void OnAttached()
        {
            AssociatedObject.Unloaded += OnUnloaded;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.Unloaded -= OnUnloaded;
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // The data context is read at unload time, so the view model disposed is the one
            // current then. A context of any other type is left alone.
            LocalViewModel viewModel = AssociatedObject.DataContext as LocalViewModel;
            if (viewModel != null)
                viewModel.Dispose();
        }
    }
}
