/*
 * A WPF combo box whose drop-down items carry a check state. Picking an item toggles its check
 * instead of keeping it selected. The box's text lists the names of the checked items, joined by
 * ", ". Loaded and the Checked and Unchecked routed events from toggle buttons inside the control
 * all lead to UpdateCheckedText, which rebuilds that text and raises a Text change notification.
 * CheckedTextItemInfo is the item type: every item loop and the selection handler cast to it, so
 * other item types throw.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Peldevio.ApplicationFramework.Controls
{
    public class CheckableComboBox : ImageTextComboBox, INotifyPropertyChanged
    {
        static CheckableComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CheckableComboBox), new FrameworkPropertyMetadata(typeof(CheckableComboBox)));
        }
        public CheckableComboBox()
        {
            // AddHandler lets the Checked and Unchecked events from any toggle button inside the
            // control reach this combo box.
            AddHandler(ToggleButton.CheckedEvent, new RoutedEventHandler(OnItemChecked));
            Loaded += OnComboBoxCheckLoaded;
            ItemStyle = ItemStyles.TextCheckBox;
            AddHandler(ToggleButton.UncheckedEvent, new RoutedEventHandler(OnItemUnchecked));
            SelectionChanged += OnSelectionChanged;
        }
        private void OnComboBoxCheckLoaded(object sender, RoutedEventArgs e)
        {
            this.UpdateCheckedText();
        }
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Setting SelectedIndex to -1 below raises SelectionChanged again. This return stops
            // that second call from toggling anything.
            if (SelectedIndex == -1)
            {
                return;
            }

            // The cast treats SelectedValue as the item itself. Any other type throws
            // InvalidCastException.
            var textItemInfo = (CheckedTextItemInfo)SelectedValue;
            // The setter raises IsChecked. When a check box bound to it follows, its Checked or
            // Unchecked event refreshes the text. Example: with A checked, picking an unchecked B
            // sets B to true, and the text becomes "A, B".
            textItemInfo.IsChecked = !textItemInfo.IsChecked;
            // Clearing the selection means no item stays selected. Picking the same item again
            // raises SelectionChanged and toggles it back.
            SelectedIndex = -1;
        }
        /// <summary>
        /// Rebuilt on every read by scanning Items in order. Each caller gets a new list, which is
        /// empty when nothing is checked.
        /// </summary>
        private System.Collections.Generic.List<CheckedTextItemInfo> CheckedItemsList
        {
            get
            {
                System.Collections.Generic.List<CheckedTextItemInfo> list = new System.Collections.Generic.List<CheckedTextItemInfo>();
                foreach (CheckedTextItemInfo item in Items)
                {
                    if (item.IsChecked)
                    {
                        list.Add(item);
                    }
                }
                return list;
            }
        }
        /// <summary> Get CheckedItems in list </summary>
        public CheckedTextItemInfo[] CheckedItems
        {
            get
            {
                return CheckedItemsList.ToArray();
            }
        }
        /// <summary> Get any selected </summary>
        public Boolean IsChecked
        {
            get
            {
                return (CheckedItemsList.Count > 0);
            }
        }
        private event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The public interface event forwards to the private field, so FirePropertyChanged can
        /// invoke it directly.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.PropertyChanged += value;
            }
            remove
            {
                this.PropertyChanged -= value;
            }
        }
        /// <summary> Fire Property Changed </summary>
        /// <param name="propertyName"> Property Name </param>
        protected virtual void FirePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Update TextBox with list of comma seperated Checked items
        /// </summary>
        public void UpdateCheckedText()
        {
            // Example: items A (checked), B and C (checked) give "A, C". With nothing checked,
            // Text becomes an empty string.
            System.Text.StringBuilder checkedText = new System.Text.StringBuilder();
            foreach (CheckedTextItemInfo item in Items)
            {
                if (item.IsChecked)
                {
                    if (checkedText.Length > 0)
                    {
                        checkedText.Append(", ");
                    }

                    checkedText.Append(item.Name);
                }
            }

            Text = checkedText.ToString();
            FirePropertyChanged("Text");
        }

        private void OnItemChecked(object sender, RoutedEventArgs routedEventArgs)
        {
            this.UpdateCheckedText();
        }

        private void OnItemUnchecked(object sender, RoutedEventArgs routedEventArgs)
        {
            this.UpdateCheckedText();
        }

        /// <summary>
        /// The empty body means the base ComboBox handling for keyboard focus entering or leaving
        /// the control does not run.
        /// </summary>
        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) { }
    }

    /// <summary>
    /// Item Info class for CheckableComboBox
    /// </summary>
    public class CheckedTextItemInfo : ImageTextItemInfo, INotifyPropertyChanged
    {
        public CheckedTextItemInfo(String name) : base(name)
        {
            Name = name;
        }

        public CheckedTextItemInfo(String name, String desription) : base(name, desription)
        {
            Name = name;
        }

        private bool isChecked;

        /// <summary> Gets/Sets a value indicating if Item is checked </summary>
        public Boolean IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                // It raises the notification on every set, even when the value is unchanged.
                isChecked = value;
                FirePropertyChanged("IsChecked");
            }
        }

        private event PropertyChangedEventHandler PropertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.PropertyChanged += value;
            }
            remove
            {
                this.PropertyChanged -= value;
            }
        }

        /// <summary>Fire Property Changed</summary>
        /// <param name="propertyName">Property Name</param>
        protected virtual void FirePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
