/*
 * A WPF TextBox that keeps an IsEmpty flag in step with its Text and holds an EmptyText string,
 * both as dependency properties that styles and bindings can read. A Text change callback
 * registered in the static constructor recomputes IsEmpty after each change.
 */
namespace Peldevio.ApplicationFramework.Controls
{
    using System.Windows;
    using System.Windows.Controls;

    public class DescriptionTextBox : System.Windows.Controls.TextBox
    {
        public static readonly DependencyProperty EmptyTextProperty = DependencyProperty.Register(
                        "EmptyText", typeof(string), typeof(DescriptionTextBox), new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// Defaults to true to match the empty Text of a new box, as IsEmpty is only recomputed
        /// when Text changes.
        /// </summary>
        public static readonly DependencyProperty IsEmptyProperty = DependencyProperty.Register(
                        "IsEmpty", typeof(bool), typeof(DescriptionTextBox), new FrameworkPropertyMetadata(true));

        static DescriptionTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DescriptionTextBox), new FrameworkPropertyMetadata(typeof(DescriptionTextBox)));

            TextProperty.OverrideMetadata(typeof(DescriptionTextBox), new FrameworkPropertyMetadata(OnTextChanged));
        }

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DescriptionTextBox)d).SetEmptyState();
        }

        public bool IsEmpty
        {
            get { return (bool)GetValue(IsEmptyProperty); }
            private set { SetValue(IsEmptyProperty, value); }
        }

        private void SetEmptyState()
        {
            // Null or "" gives true; a single space counts as not empty.
            IsEmpty = string.IsNullOrEmpty(Text);
        }

        public string EmptyText
        {
            get { return (string)GetValue(EmptyTextProperty); }
            set { SetValue(EmptyTextProperty, value); }
        }
    }
}
