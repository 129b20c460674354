using System.Windows;
using Microsoft.Windows.Controls.Ribbon;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Controls
{
    /// <summary>
    /// Defines a custom group for the ribbon application.
    /// </summary>
    public class PeldevioRibbonGroup : RibbonGroup
    {
        /// <summary>
        /// Called when a property of the ribbon group changed.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // Clearing and restoring the data context forces every binding in the group to
            // re-evaluate after collapse or expand.
            if (e.Property == IsCollapsedProperty)
            {
                object actualDataContext = DataContext;
                bool isInherited = DependencyPropertyHelper.GetValueSource(this, DataContextProperty).BaseValueSource == BaseValueSource.Inherited;
                // Setting the same value again would not raise a change, so it is cleared to null
                // first.
                DataContext = null;
                if (isInherited)
                {
                    ClearValue(DataContextProperty);
                }
                else
                {
                    DataContext = actualDataContext;
                }
            }
        }
    }
}
