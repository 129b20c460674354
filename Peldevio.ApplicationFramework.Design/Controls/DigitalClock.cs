using System.Windows;
using System.Windows.Controls;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>The design-time digital clock: the date/time format it shows, with or without seconds and the day of the week.</summary>
    public class DigitalClock : Control
    {
        /// <summary>
        /// Each registered name must match its CLR property, because XAML and bindings use the
        /// dependency property. The defaults must also be of the registered types.
        /// </summary>
        public static readonly DependencyProperty DisplayFormatProperty = DependencyProperty.Register(
            "DisplayFormat", typeof(DateTimeDisplayFormat), typeof(DigitalClock), new FrameworkPropertyMetadata(DateTimeDisplayFormat.None));

        public static readonly DependencyProperty ShowSecondsProperty = DependencyProperty.Register(
            "ShowSeconds", typeof(bool), typeof(DigitalClock), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty ShowDayOfWeekProperty = DependencyProperty.Register(
            "ShowDayOfWeek", typeof(bool), typeof(DigitalClock), new FrameworkPropertyMetadata(false));

        /// <summary>
        /// The wrappers only forward to GetValue and SetValue. WPF bypasses them when setting from
        /// XAML, so logic placed here would not run.
        /// </summary>
        public DateTimeDisplayFormat DisplayFormat { get { return (DateTimeDisplayFormat)GetValue(DisplayFormatProperty); } set { SetValue(DisplayFormatProperty, value); } }
        public bool ShowSeconds { get { return (bool)GetValue(ShowSecondsProperty); } set { SetValue(ShowSecondsProperty, value); } }
        public bool ShowDayOfWeek { get { return (bool)GetValue(ShowDayOfWeekProperty); } set { SetValue(ShowDayOfWeekProperty, value); } }
    }
}
