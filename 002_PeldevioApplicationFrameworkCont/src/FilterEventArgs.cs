/*
 * Routed event data for a filter request. The filter text is fixed when the event is raised, while
 * IsFilterApplied can be written so handlers can report that they applied the filter.
 */
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls
{
    public class FilterEventArgs : RoutedEventArgs
    {
        public string FilterText
        {
            get
            {
                return _filterText;
            }
            private set
            {
                _filterText = value;
            }
        }
        public bool IsFilterApplied
        {
            get
            {
                return _isFilterApplied;
            }
            set
            {
                _isFilterApplied = value;
            }
        }

        /// <summary>
        /// Here FilterText is null, whereas the two-argument constructor gives an empty string.
        /// IsFilterApplied starts false in every constructor.
        /// </summary>
        public FilterEventArgs()
        {
            FilterText = null;
            IsFilterApplied = false;
        }

        public FilterEventArgs(RoutedEvent routedEvent, object source)
            : this(routedEvent, source, string.Empty)
        {
        }

        public FilterEventArgs(RoutedEvent routedEvent, object source, string filterText)
            : base(routedEvent, source)
        {
            FilterText = filterText;
        }

        private string _filterText;
        private bool _isFilterApplied;
    }
}
