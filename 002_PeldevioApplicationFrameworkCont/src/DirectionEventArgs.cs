/*
 * Routed event data that carries a filter direction, fixed at construction and Up unless given.
 */
using System.Windows;

namespace Peldevio.ApplicationFramework.Controls
{
    public class DirectionEventArgs : RoutedEventArgs
    {
        public FilterDirection Direction
        {
            get
            {
                return _direction;
            }
            private set
            {
                _direction = value;
            }
        }

        /// <summary>
        /// Leaves RoutedEvent unset, so it must be assigned before these args are raised.
        /// </summary>
        public DirectionEventArgs()
        {
            Direction = FilterDirection.Up;
        }

        public DirectionEventArgs(RoutedEvent routedEvent, object source)
            : this(routedEvent, source, FilterDirection.Up)
        {
        }

        public DirectionEventArgs(RoutedEvent routedEvent, object source, FilterDirection direction)
            : base(routedEvent, source)
        {
            Direction = direction;
        }

        private FilterDirection _direction;
    }
}
