/*
 * An editable combo box of numeric font sizes that passes the chosen size to a command. When that
 * command supports previews, it also previews sizes as the user highlights drop-down items.
 * Highlight changes arrive through IsHighlighted subscriptions made on each generated item, typed
 * text is handled on key up, and drop-down closing is watched while the control is loaded. A
 * shared flag records whether the last action committed a size or only previewed one, so closing
 * the drop-down without a commit cancels the preview. New typed sizes are inserted into FontSizes
 * next to their nearest existing size.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Windows.Input;

using NumberStyles = System.Globalization.NumberStyles;
using CultureInfo = System.Globalization.CultureInfo;

namespace Peldevio.ApplicationFramework.Controls.RibbonContent
{
    public class PeldevioFontSizeComboBox : ImageTextComboBox
    {
        #region Public Properties and Events

        /// <summary>
        /// Gets or sets the font size in the combobox
        /// </summary>
        public static readonly DependencyProperty FontSizesProperty =
            DependencyProperty.Register("FontSizes", typeof(ObservableCollection<double>), typeof(PeldevioFontSizeComboBox));

        /// <summary>
        /// Updated from the selected item only when that item parses as a number; as a double
        /// property with no metadata it starts at 0.
        /// </summary>
        public static readonly DependencyProperty SelectedFontSizeProperty =
            DependencyProperty.Register("SelectedFontSize", typeof(double), typeof(PeldevioFontSizeComboBox));

        /// <summary>
        /// Gets or sets the Command to be executed when the user changes the selection.
        /// </summary>
        public static readonly DependencyProperty SelectionChangedCommandProperty =
            DependencyProperty.Register(nameof(SelectionChangedCommand), typeof(ICommand), typeof(PeldevioFontSizeComboBox));

        public double SelectedFontSize
        {
            get
            {
                return (double)GetValue(SelectedFontSizeProperty);
            }
            set
            {
                SetValue(SelectedFontSizeProperty, value);
            }
        }

        public ObservableCollection<double> FontSizes
        {
            get
            {
                return (ObservableCollection<double>)GetValue(FontSizesProperty);
            }
            set
            {
                SetValue(FontSizesProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the Command to be executed when the user changes the selection.
        /// </summary>
        public ICommand SelectionChangedCommand
        {
            get
            {
                return (ICommand)GetValue(SelectionChangedCommandProperty);
            }
            set
            {
                SetValue(SelectionChangedCommandProperty, value);
            }
        }

        #endregion

        #region Constructors and Destructor

        static PeldevioFontSizeComboBox()
        {
        }

        public PeldevioFontSizeComboBox()
        {
            KeyUp += OnFontSizeKeyUp;
            MaxDropDownHeight = PeldevioFontSizeDataLoader.FontSizeComboboxMaxDropDownHeight;
            IsUnselectable = false;
            Loaded += LoadedEventHandler;
            // Editing must stay on, because typed text is what OnFontSizeKeyUp parses and adds to
            // the list.
            IsEditable = true;
            ItemStyle = ItemStyles.Item3;
            Unloaded += UnloadedEventHandler;
        }

        #endregion

        #region Private/Protected/Internal Methods

        /// <summary>
        /// Searches for the right item inside a list of numbers.
        /// </summary>
        /// <param name="numbers">List of numbers.</param>
        /// <param name="newNumber">Number that should be searched for.</param>
        /// <returns>The right position of the new font size in the combobox.</returns>
        public static int FindItemIndexForNumber(List<double> numbers, double newNumber)
        {
            // Sorts by distance to newNumber, breaking ties by smaller magnitude; with [8,10,12]
            // and 11 both 10 and 12 are 1 away, so 10 is the closest value.
            var SortedList = numbers.Select(x => new { Number = x, Diff = System.Math.Abs(x - newNumber) })
                .OrderBy(x => x.Diff)
                .ThenBy(x => System.Math.Abs(x.Number))
                .ThenByDescending(x => x.Number)
                .Select(x => x.Number as double?);
            var closestValue = SortedList.FirstOrDefault();

            // Return position of calculated number 
            if (closestValue.HasValue)
            {
                // A larger new number goes after its nearest neighbour, otherwise before it; in
                // the example 11 > 10, so the result is IndexOf(10)+1 = 2, giving [8,10,11,12].
                if (newNumber > closestValue.Value)
                {
                    return numbers.IndexOf(closestValue.Value) + 1;
                }
                return numbers.IndexOf(closestValue.Value);
            }

            // If the list is empty: insert number at first position
            return numbers.Count();
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            var GeneratedItem = base.GetContainerForItemOverride();
            var item = GeneratedItem as ComboBoxItem;
            // Each generated ComboBoxItem has its IsHighlighted changes watched, so moving over
            // items drives the previews in OnItemHighlighted.
            if (item != null)
            {
                DependencyPropertyDescriptor.FromProperty(System.Windows.Controls.ComboBoxItem.IsHighlightedProperty, typeof(ComboBoxItem))
                    .AddValueChanged(item, OnItemHighlighted);
                _fontSizeComboBoxItemsSubscribed = true;
            }

            return GeneratedItem;
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Marks the change as committed first, so a drop-down close caused by this selection
            // does not cancel the preview.
            _executingPreviewSelectionChanged = true;

            if (SelectionChangedCommand != null)
            {
                // SelectedFontSize is refreshed from the item, then written back to SelectedItem;
                // if the item did not parse, the previous size is reselected.
                SelectFontSize();
                this.SelectedItem = SelectedFontSize;

                // The command receives the size as its parameter.
                if (SelectionChangedCommand.CanExecute(SelectedFontSize))
                {
                    SelectionChangedCommand.Execute(SelectedFontSize);
                }
            }

            base.OnSelectionChanged(e);
        }

        private void OnIsDropDownOpenChanged(object sender, System.EventArgs e)
        {
            // Check if we're closing the dropdown without changing the selected item
            if (!IsDropDownOpen &&                                // Dropdown isn't openend
                !_executingPreviewSelectionChanged &&            // Selection didn't change
                ExecutingPreview            // We execute a command with preview functionality
                )
            {
                ((IPreviewCommand)SelectionChangedCommand).CancelPreview();
                _executingPreviewSelectionChanged = false;
            }
        }

        private void OnItemHighlighted(object sender, System.EventArgs e)
        {
            ComboBoxItem selectedComboBoxItem = sender as ComboBoxItem;
            // The handler also fires when an item loses its highlight, and only the change to
            // highlighted is acted on.
            if (selectedComboBoxItem == null || !selectedComboBoxItem.IsHighlighted)
            {
                return;
            }

            // Content is unboxed directly, so items must be doubles; any other type throws
            // InvalidCastException.
            double newfontSize = (double)((ContentControl)sender).Content;
            // Sizes at or below the minimum are never previewed.
            if (newfontSize <= PeldevioFontSizeDataLoader.FontSizeComboboxMinValue)
            {
                return;
            }

            if (ExecutingPreview)
            {
                ((IPreviewCommand)SelectionChangedCommand).Preview(newfontSize);
                // Clearing the flag means that a later drop-down close with no committed selection
                // cancels this preview.
                _executingPreviewSelectionChanged = false;
            }
        }

        /// <summary>
        /// False when no command is set, so a true result also guarantees SelectionChangedCommand
        /// is an IPreviewCommand.
        /// </summary>
        private bool ExecutingPreview => SelectionChangedCommand is IPreviewCommand;

        private void SelectFontSize()
        {
            if (this.SelectedItem == null)
            {
                return;
            }

            // Invariant formatting and parsing round-trip the value, so a double 10.5 becomes
            // "10.5" and parses back to 10.5 in any user culture.
            var fontSizeString = System.Convert.ToString(this.SelectedItem, CultureInfo.InvariantCulture);

            if (IsFontValue(fontSizeString))
            {
                SelectedFontSize = System.Convert.ToDouble(fontSizeString, CultureInfo.InvariantCulture);
            }
        }

        private void OnFontSizeKeyUp(object sender, KeyEventArgs e)
        {
            // Text that is not a plain invariant number, such as "10,5" or "-2", leaves the list
            // and selection untouched.
            if (!IsFontValue(this.Text))
            {
                this.Focus();
                return;
            }

            // Math.Round uses banker's rounding by default, so 10.5 becomes 10 and 11.5 becomes
            // 12.
            var newValue = System.Math.Round(GetNewFontSize());

            // Check if the combobox number is valid and within the range of valid font sizes
            if (IsNewValueWithinFontRange(newValue))
            {
                this.Focus();
                return;
            }

            // Add the font size to the combobox or invoke the command
            if (!FontSizes.Contains(newValue))
            {
                AddFontToCombobox(newValue);
            }

            this.SelectedItem = newValue;
            if (ExecutingPreview)
            {
                // For preview commands, the typed size is executed directly and flagged as
                // committed, so closing the drop-down afterwards keeps it.
                SelectionChangedCommand.Execute(newValue);
                _executingPreviewSelectionChanged = true;
            }
        }

        private bool IsNewValueWithinFontRange(double a)
        {
            // The minimum itself counts as out of range, while the maximum is still accepted.
            return a <= PeldevioFontSizeDataLoader.FontSizeComboboxMinValue || a > PeldevioFontSizeDataLoader.FontSizeComboboxMaxValue;
        }

        private void AddFontToCombobox(double a)
        {
            // The position is computed from Items but applied to FontSizes, so both must hold the
            // same sizes in the same order; Cast<double> throws if any item is not a double.
            int pos = PeldevioFontSizeComboBox.FindItemIndexForNumber(this.Items.Cast<double>().ToList(), a);
            FontSizes.Insert(pos, a);
        }

        private double GetNewFontSize()
        {
            double SystemNumber;
            // The current culture is tried first; where the decimal separator is a comma, "10.5"
            // fails here and is read by the invariant fallback. This text already passed
            // IsFontValue, so the fallback parses without throwing.
            if (double.TryParse(this.Text, NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out SystemNumber))
            {
                return SystemNumber;
            }
            return double.Parse(this.Text, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
        }

        private static bool IsFontValue(string a)
        {
            double result;
            // Signs, whitespace and thousands separators are rejected, because only
            // AllowDecimalPoint is given.
            return double.TryParse(a, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out result);
        }

        private void LoadedEventHandler(object sender, RoutedEventArgs e)
        {
            // Loaded can occur more than once; pairing this with the removal on unload keeps a
            // single drop-down subscription per load cycle.
            DependencyPropertyDescriptor.FromProperty(IsDropDownOpenProperty, typeof(PeldevioFontSizeComboBox))
                .AddValueChanged(this, OnIsDropDownOpenChanged);
        }

        private void UnloadedEventHandler(object sender, RoutedEventArgs e)
        {
            // A descriptor keeps its value-changed handlers, so removing this one stops the
            // control from staying attached after unload.
            DependencyPropertyDescriptor.FromProperty(IsDropDownOpenProperty, typeof(PeldevioFontSizeComboBox))
                .RemoveValueChanged(this, OnIsDropDownOpenChanged);

            if (_fontSizeComboBoxItemsSubscribed)
            {
                var GeneratedItem = base.GetContainerForItemOverride();
                var item = GeneratedItem as ComboBoxItem;
                if (item != null)
                {
                    DependencyPropertyDescriptor.FromProperty(ComboBoxItem.IsHighlightedProperty, typeof(ComboBoxItem))
                        .RemoveValueChanged(item, OnItemHighlighted);
                    _fontSizeComboBoxItemsSubscribed = false;
                }
            }
        }
        #endregion

        #region Fields

        /// <summary>
        /// Set once any generated container gets a highlight subscription; checked on unload.
        /// </summary>
        private bool _fontSizeComboBoxItemsSubscribed;

        /// <summary>
        /// True after a committed selection or typed value and false after a highlight preview;
        /// closing the drop-down cancels the preview only while it is false.
        /// </summary>
        private bool _executingPreviewSelectionChanged;

        #endregion
    }
}
