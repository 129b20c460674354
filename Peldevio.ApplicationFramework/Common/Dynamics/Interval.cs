using System;
using System.Windows;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>
    /// A range of values, Start to End (both included), and what a value in it maps to. Value is a dependency
    /// property so that the designer can bind it; the runtime only gets and sets it (Mono's WindowsBase calls no
    /// change callbacks, and its dependency objects have no Equals/GetHashCode: compare intervals by reference).
    /// </summary>
    public abstract class Interval<TValue> : DependencyObject, ICloneable
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(TValue), typeof(Interval<TValue>));

        public double Start { get; set; }

        public double End { get; set; }

        public TValue Value
        {
            get { return (TValue)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>The element whose property holds the interval; a binding of Value is that element's.</summary>
        public DependencyObject Owner { get; set; }

        public bool Contains(double value)
        {
            return value >= Start && value <= End;
        }

        /// <summary>A copy with the same range, current value and owner (without the bindings).</summary>
        public object Clone()
        {
            Interval<TValue> clone = (Interval<TValue>)Activator.CreateInstance(GetType());
            clone.Start = Start;
            clone.End = End;
            clone.Value = Value;
            clone.Owner = Owner;
            return clone;
        }
    }
}
