using System;
using System.Windows;

namespace Peldevio.ApplicationFramework.Common.Dynamics
{
    /// <summary>
    /// A range of values, Start to End (both included). The intervals are dependency objects so that the designer
    /// can bind their values; the runtime only gets and sets them (Mono's WindowsBase calls no change callbacks, and
    /// its dependency objects have no Equals/GetHashCode: compare intervals by reference).
    /// </summary>
    public abstract class Interval : DependencyObject
    {
        public const string ValuePropertyName = "Value";

        public double Start { get; set; }

        public double End { get; set; }

        /// <summary>The element whose property holds the interval; a binding of the value is that element's.</summary>
        public DependencyObject Owner { get; set; }

        public bool Contains(double value)
        {
            return value >= Start && value <= End;
        }
    }

    /// <summary>A range of values and what a value in it maps to.</summary>
    public abstract class Interval<TValue> : Interval, ICloneable
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(ValuePropertyName, typeof(TValue), typeof(Interval<TValue>));

        public TValue Value
        {
            get { return (TValue)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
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
