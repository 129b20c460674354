/*
 * Implements an integer spin control whose Value is kept within InputMin..InputMax and which
 * auto-repeats while a direction flag stays set. Setting IsIncreasing or IsDecreasing to true
 * steps Value once and starts a shared timer. The timer's ticks are marshalled to the UI thread
 * and keep stepping Value at a much shorter interval until the flag goes false. Every Value set
 * passes through CheckValue, and the bubbling ValueChanged event is raised after changes to Value
 * or either limit.
 */
using System;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Peldevio.ApplicationFramework.Controls.NumericUpDown
{
    public class NumericUpDown : Control
    {
        static NumericUpDown()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NumericUpDown), new FrameworkPropertyMetadata(typeof(NumericUpDown)));
        }

        /// <summary>
        /// CheckValue coerces Value before it is stored, so a set outside the limits is stored as
        /// the nearest limit.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value",typeof(int),typeof(NumericUpDown),new PropertyMetadata(0,OnValueChanged,CheckValue));

        /// <summary>
        /// Changing either limit coerces Value into the new range again and raises
        /// ValueChanged.
        /// </summary>
        public static readonly DependencyProperty InputMinProperty = DependencyProperty.Register("InputMin",typeof(int),typeof(NumericUpDown),new PropertyMetadata(100,OnValueChanged));
        public static readonly DependencyProperty InputMaxProperty = DependencyProperty.Register("InputMax",typeof(int),typeof(NumericUpDown),new PropertyMetadata(0,OnValueChanged));

        public static readonly DependencyProperty IsIncreasingProperty = DependencyProperty.Register("IsIncreasing",typeof(bool),typeof(NumericUpDown),new FrameworkPropertyMetadata(false,IsIncreasingButtonDown));
        public static readonly DependencyProperty IsDecreasingProperty = DependencyProperty.Register("IsDecreasing",typeof(bool),typeof(NumericUpDown),new FrameworkPropertyMetadata(false,IsDecreasingButtonDown));

        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent("ValueChanged",RoutingStrategy.Bubble,typeof(RoutedEventHandler),typeof(NumericUpDown));

        /// <summary>
        /// One timer serves both directions. The 300 ms interval is the delay before auto-repeat
        /// begins, and it is restored whenever a flag turns false.
        /// </summary>
        readonly Timer timer = new Timer(300);

        public NumericUpDown()
        {
            // InputMin is lowered from its registered default of 100 before InputMax is raised
            // from 0, so Value is re-coerced first to 0..0 and then to 0..100, ending at 0.
            InputMin = 0;
            timer.Elapsed += timer_Elapsed;
            InputMax = 100;
        }

        /// <summary>
        /// When IsIncreasing becomes true, Value steps up once at once and the repeat delay starts;
        /// when it becomes false, repeating stops and the delay is reset for the next press.
        /// </summary>
        private static void IsIncreasingButtonDown(DependencyObject d,DependencyPropertyChangedEventArgs e)
        {
            NumericUpDown numericUpDown=(NumericUpDown)d;
            if (numericUpDown.IsIncreasing==true)
            {
                numericUpDown.timer.Start();
                numericUpDown.Value++;
            }
            else {
                numericUpDown.timer.Stop();
                numericUpDown.timer.Interval=300;
            }
        }

        /// <summary>
        /// Mirrors the increasing handler for IsDecreasing, stepping Value down instead.
        /// </summary>
        private static void IsDecreasingButtonDown(DependencyObject d,DependencyPropertyChangedEventArgs e)
        {
            NumericUpDown numericUpDown=(NumericUpDown)d;
            if (numericUpDown.IsDecreasing==true)
            {
                numericUpDown.timer.Start();
                numericUpDown.Value--;
            }
            else
            {
                numericUpDown.timer.Stop();
                numericUpDown.timer.Interval=300;
            }
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so the step is run
        /// synchronously on the control's dispatcher before it touches dependency properties.
        /// </summary>
        void timer_Elapsed(object sender,ElapsedEventArgs e)
        {
            if (Dispatcher.CheckAccess()==false)
                Dispatcher.Invoke(new VoidDelegate(TimerElapsed));
            else
                TimerElapsed();
        }

        private void TimerElapsed()
        {
            if (IsIncreasing==true)
            {
                int i=Value;
                Value=++i;
            }
            else if (IsDecreasing==true)
            {
                int i=Value;
                Value=--i;
            }
            else
                return;
            // After the first repeat the interval drops to 0.01 ms, so stepping continues as fast
            // as the timer and dispatcher allow until a flag handler resets it.
            this.timer.Interval=0.01;
        }

        private static object CheckValue(DependencyObject d,object value)
        {
            NumericUpDown numericUpDown=(NumericUpDown)d;
            try
            {
                int tempValue=Convert.ToInt32(value);

                // The upper limit is applied before the lower one, so when InputMin exceeds
                // InputMax the result is InputMin; for example, min 10, max 5 and value 7 give 5,
                // then 10.
                if (tempValue>numericUpDown.InputMax)
                    tempValue=numericUpDown.InputMax;
                if (tempValue<numericUpDown.InputMin)
                    tempValue=numericUpDown.InputMin;

                return tempValue;
            }
            catch (FormatException)
            {
                // A value Convert.ToInt32 cannot parse falls back to the lower limit instead of
                // throwing.
                return numericUpDown.InputMin;
            }
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only limit changes need an explicit re-coercion, because a Value change has already
            // passed through CheckValue.
            if (e.Property!=ValueProperty)
                d.CoerceValue(ValueProperty);
            ((NumericUpDown)d).UpdateValue();
        }

        public int Value
        {
            get { return (int)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public bool IsIncreasing
        {
            get { return (bool)GetValue(IsIncreasingProperty); }
            set { SetValue(IsIncreasingProperty, value); }
        }

        public bool IsDecreasing
        {
            get { return (bool)GetValue(IsDecreasingProperty); }
            set { SetValue(IsDecreasingProperty, value); }
        }

        public int InputMin
        {
            get { return (int)GetValue(InputMinProperty); }
            set { SetValue(InputMinProperty, value); }
        }

        public int InputMax
        {
            get { return (int)GetValue(InputMaxProperty); }
            set { SetValue(InputMaxProperty, value); }
        }

        public event RoutedEventHandler ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        private void UpdateValue()
        {
            RaiseEvent(new RoutedEventArgs(ValueChangedEvent, this));
        }

        /// <summary>
        /// This signature lets TimerElapsed be passed to Dispatcher.Invoke.
        /// </summary>
        private delegate void VoidDelegate();
    }
}
