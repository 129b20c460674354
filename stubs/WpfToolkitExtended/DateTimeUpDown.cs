// A stand-in for the Extended WPF Toolkit's DateTimeUpDown (namespace Microsoft.Windows.Controls), not the real
// thing: a control with a Text that tells derived classes of each change, as 002's PeldevioDateTimeUpDown needs.
using System.Windows;
using System.Windows.Controls;

namespace Microsoft.Windows.Controls
{
    public class DateTimeUpDown : Control
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string),
            typeof(DateTimeUpDown), new FrameworkPropertyMetadata(string.Empty,
                (d, e) => ((DateTimeUpDown)d).OnTextChanged((string)e.OldValue, (string)e.NewValue)));

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }

        protected virtual void OnTextChanged(string previousValue, string currentValue) { }
    }
}
