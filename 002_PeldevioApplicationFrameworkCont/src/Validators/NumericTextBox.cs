using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace Peldevio.ApplicationFramework.Controls.Validators
{
    /// <summary>
	/// Represents the NumericTextBox control.
	/// </summary>
	public class NumericTextBox : System.Windows.Controls.TextBox
    {
        /// <summary>
        /// Identifies the Number dependency property.
        /// </summary>
        public static readonly DependencyProperty NumberProperty =
            DependencyProperty.Register("Number", typeof(int), typeof(NumericTextBox),
            new PropertyMetadata(OnNumberPropertyChanged));

        /// <summary>
        /// While true, a text change comes from Number being set, so OnTextChanged must not parse
        /// it back into Number.
        /// </summary>
        private bool mIsNumberChanged;
        /// <summary>
        /// While true, Number is being set from parsed text, so the change callback must not
        /// rewrite Text and move the caret mid-typing.
        /// </summary>
        private bool mIsTextChanged;
        /// <summary>
        /// Constructor of the NumericTextBox class.
        /// </summary>
        public NumericTextBox()
        {
            mIsNumberChanged = false;
            mIsTextChanged = false;
        }
        /// <summary>
        /// Gets or sets a value of the Number dependency property.
        /// </summary>
        public int Number
        {
            get { return (int)GetValue(NumberProperty); }
            set { SetValue(NumberProperty, value); }
        }

        private static void OnNumberPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var numericTextBox = (NumericTextBox)d;
            if (!numericTextBox.mIsNumberChanged)
            {
                // Set before assigning Text because that assignment raises OnTextChanged
                // synchronously and would otherwise loop back into Number.
                numericTextBox.mIsTextChanged = true;
                numericTextBox.Text = numericTextBox.Number.ToString();
                numericTextBox.mIsTextChanged = false;
            }
        }
        /// <summary>
        /// This method is called when the text has been changed in the text box.
        /// </summary>
        /// <param name="e">The TextChangedEventArgs instance.</param>
        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            //A flag to allow to update next time the text changed or not.
            if (!mIsTextChanged)
            {
                // Set before assigning Number so that OnNumberPropertyChanged leaves the text as
                // typed, for example keeping "007" rather than reformatting it to "7".
                mIsNumberChanged = true;
                int number;
                // A failed parse leaves number at 0, so empty text, a lone sign or an out-of-range
                // value all set Number to 0 while the text stays as typed.
                int.TryParse(Text, out number);
                Number = number;
                mIsNumberChanged = false;
            }

            base.OnTextChanged(e);
        }
        /// <summary>
        /// This method is called before text input into the text box.
        /// The input of the invalid data is disabled.
        /// </summary>
        /// <param name="e">The TextCompositionEventArgs instance.</param>
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            var cursorPosition = SelectionStart;
            var input = "";
            // The whole candidate text is checked, not just the typed characters, so "-" followed
            // by "5" gives "-5" and passes. A selected range is not removed first, so typing over
            // a selection is judged as if the selection stayed.
            input = Text.Insert(cursorPosition, e.Text); //current string should be considered in validation process
            int intVal;
            if (!int.TryParse(input, out intVal))          //input is not in integer format
            {
                // A lone sign fails int.TryParse but must be allowed as the first step of typing a
                // signed number.
                if (input != "+" && input != "-")
                {
                    // Marking the event handled stops the characters from being inserted.
                    e.Handled = true;
                }
            }

            base.OnPreviewTextInput(e);
        }
    }
}
