/*
 * Adds an optional inline filter hint and a drop-down that can be held open to a combo box with a
 * custom popup. The control's template supplies a popup and an editable text box. OnApplyTemplate
 * finds both and subscribes to their events. Those events recompute two shared flags:
 * ControlHasFocus, copied from the text box's keyboard focus, and IsShowingFilterDescription,
 * which depends on focus, the open state and the text. The IsDropDownOpen coercion and the key
 * handling keep the list open, and keep keyboard input inside the popup, while the user works in
 * it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Controls
{
    public partial class FilterableCustomPopupComboBox : CustomPopupComboBox
    {
        #region Constructor

        static FilterableCustomPopupComboBox()
        {
            // Each property gets its backing field registered here. Two of them carry change
            // callbacks that reach into the template parts, so those callbacks must tolerate the
            // parts not being fetched yet.
            FilterDescriptionProperty = DependencyProperty.Register("FilterDescription", typeof(string), typeof(FilterableCustomPopupComboBox));
            TextBoxEnabledProperty = DependencyProperty.Register("TextBoxEnabled", typeof(bool), typeof(FilterableCustomPopupComboBox),
             new FrameworkPropertyMetadata(OnTextBoxEnabledChanged));
            // Overriding the default style key makes WPF look up a theme style keyed by this type
            // rather than by the base combo box's style.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(FilterableCustomPopupComboBox),
                new FrameworkPropertyMetadata(typeof(FilterableCustomPopupComboBox)));
            KeepDropDownOpenProperty = DependencyProperty.Register("KeepDropDownOpen", typeof(bool), typeof(FilterableCustomPopupComboBox),
                new FrameworkPropertyMetadata(OnKeepDropDownOpenChanged));
            ControlHasFocusProperty = DependencyProperty.Register("ControlHasFocus", typeof(bool), typeof(FilterableCustomPopupComboBox));
            IsShowingFilterDescriptionProperty = DependencyProperty.Register("IsShowingFilterDescription", typeof(bool), typeof(FilterableCustomPopupComboBox));
            // Adds a coercion to the inherited IsDropDownOpen, so every attempt to change the open
            // state passes through CoerceIsDropDownOpen first.
            IsDropDownOpenProperty.OverrideMetadata(typeof(FilterableCustomPopupComboBox),
                new FrameworkPropertyMetadata(null, CoerceIsDropDownOpen));
            ShowDropListWhenEditTextIsClickedProperty = DependencyProperty.Register("ShowDropListWhenEditTextIsClicked", typeof(bool), typeof(FilterableCustomPopupComboBox),
                new PropertyMetadata(false));
        }

        private static void OnTextBoxEnabledChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            FilterableCustomPopupComboBox control = (FilterableCustomPopupComboBox)sender;
            // The text box exists only after the template is applied, so earlier changes are not
            // pushed to it here.
            if (control.tbText != null)
            {
                control.tbText.IsEnabled = (bool)e.NewValue;
            }
        }

        private static object CoerceIsDropDownOpen(DependencyObject sender, object value)
        {
            FilterableCustomPopupComboBox control = (FilterableCustomPopupComboBox)sender;
            // A request to close is overridden only when the popup is actually open and
            // KeepDropDownOpen is true; the coerced result is then true. In every other case,
            // including a missing popup, the requested value passes through unchanged.
            if (control.m_Popup != null)
            {
                if (control.m_Popup.IsOpen)
                {
                    if (control.KeepDropDownOpen)
                    {
                        return true;
                    }
                }
            }
            return value;
        }

        private static void OnKeepDropDownOpenChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            FilterableCustomPopupComboBox control = (FilterableCustomPopupComboBox)sender;
            // Whichever way the flag changes, the drop-down is asked to open. If the popup is
            // already open and the flag is now true, the coercion keeps it open afterwards.
            control.IsDropDownOpen = true;
        }
        #endregion

        #region Public Properties
        public bool TextBoxEnabled
        {
            get { return (bool)GetValue(TextBoxEnabledProperty); }
            set { SetValue(TextBoxEnabledProperty, value); }
        }

        public bool ControlHasFocus
        {
            get { return (bool)GetValue(ControlHasFocusProperty); }
            set { SetValue(ControlHasFocusProperty, value); }
        }

        public bool KeepDropDownOpen
        {
            get
            {
                return (bool)GetValue(KeepDropDownOpenProperty);
            }
            set
            {
                SetValue(KeepDropDownOpenProperty, value);
            }
        }

        public string FilterDescription
        {
            get
            {
                return (string)GetValue(FilterDescriptionProperty);
            }
            set
            {
                SetValue(FilterDescriptionProperty, value);
            }
        }

        public bool IsShowingFilterDescription
        {
            get
            {
                return (bool)GetValue(IsShowingFilterDescriptionProperty);
            }
            set
            {
                SetValue(IsShowingFilterDescriptionProperty, value);
            }
        }

        public bool ShowDropListWhenEditTextIsClicked
        {
            get
            {
                return (bool)GetValue(ShowDropListWhenEditTextIsClickedProperty);
            }
            set
            {
                SetValue(ShowDropListWhenEditTextIsClickedProperty, value);
            }
        }

        #endregion


        #region Event handlers

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The template can be applied more than once, so handlers are detached from the
            // previous popup before the field is replaced. Otherwise the old part would keep
            // raising events into this control.
            if (m_Popup != null)
            {
                m_Popup.Opened -= Popup_Opened;
                m_Popup.Closed -= Popup_Closed;
            }

            m_Popup = GetTemplateChild("PART_Popup") as Popup;

            if (m_Popup != null)
            {
                m_Popup.Opened += Popup_Opened;
                m_Popup.Closed += Popup_Closed;
            }

            // Detached for the same reason as the popup handlers: to avoid duplicate or stale
            // subscriptions after the template is reapplied.
            if (tbText != null)
            {
                tbText.Loaded -= TbText_Loaded;
                tbText.IsKeyboardFocusedChanged -= TbText_IsKeyboardFocusedChanged;
                tbText.TextChanged -= TbText_TextChanged;
                tbText.MouseLeftButtonUp -= TbText_MouseLeftButtonUp;
            }

            tbText = GetTemplateChild("PART_EditableTextBox") as TextBox;

            if (tbText != null)
            {

                tbText.Loaded += TbText_Loaded;
                tbText.IsKeyboardFocusedChanged += TbText_IsKeyboardFocusedChanged;
                tbText.TextChanged += TbText_TextChanged;
                tbText.MouseLeftButtonUp += TbText_MouseLeftButtonUp;
                // This is read once per template application. When clicking the text should toggle
                // the list, the text box is made non-focusable, so the click works as a button
                // rather than placing a caret.
                tbText.Focusable = ShowDropListWhenEditTextIsClicked == false;
            }
        }

        private void TbText_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The toggle happens only for an editable combo with the click option set; otherwise
            // the click is left to the text box.
            if (IsEditable)
            {
                if (ShowDropListWhenEditTextIsClicked)
                {
                    IsDropDownOpen = !IsDropDownOpen;
                }
            }
        }

        private void TbText_IsKeyboardFocusedChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            SetFilterDescription();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // While the list is open and keyboard focus is inside the popup, every key except
            // Escape is marked handled and kept from the base combo box logic, so keys typed into
            // the popup content stay there.
            if (IsDropDownOpen)
            {
                if (e.Key != Key.Escape)
                {
                    if (m_Popup != null)
                    {
                        if (m_Popup.IsKeyboardFocusWithin)
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                }

                // An Escape pressed outside the text box moves focus back to the popup content,
                // when that content is IFocusable, and is consumed instead of reaching the base
                // handling.
                if (e.Key == Key.Escape && tbText != null && !tbText.IsFocused)
                {
                    var popupContent = PopupContent as IFocusable;

                    if (popupContent != null)
                    {
                        if (e.Key == Key.Escape)
                        {
                            popupContent.Focus();
                            e.Handled = true;
                            return;
                        }
                    }
                }
            }
            base.OnKeyDown(e);
        }

        private void Popup_Opened(object sender, EventArgs e)
        {
            UpdateIsShowingFilterDescription();
        }

        private void Popup_Closed(object sender, EventArgs e)
        {
            // Focus is refreshed before the visibility is recomputed, because
            // UpdateIsShowingFilterDescription reads ControlHasFocus.
            SetFilterDescription();
            UpdateIsShowingFilterDescription();
        }

        private void TbText_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateIsShowingFilterDescription();
        }

        private void TbText_TextChanged(object sender, TextChangedEventArgs e)
        {
            UpdateIsShowingFilterDescription();
        }
        #endregion

        #region Filter description

        /// <summary>
        /// The filter description shows in place of the text while the text box is empty, has no
        /// keyboard focus and the list is closed.
        /// </summary>
        protected virtual void UpdateIsShowingFilterDescription()
        {
            // For example, with an empty text box, no focus and the list closed, the result is
            // true. Typing "a" raises TextChanged, and the result becomes false. Without a
            // template text box it is always false.
            IsShowingFilterDescription = tbText != null && !ControlHasFocus && !IsDropDownOpen && string.IsNullOrEmpty(tbText.Text);
        }

        /// <summary>
        /// Takes over the text box's focus, which hides the filter description while the user types.
        /// </summary>
        private void SetFilterDescription()
        {
            // Only the focus flag is updated here; callers that need the description visibility
            // refreshed must call UpdateIsShowingFilterDescription afterwards.
            ControlHasFocus = tbText != null && tbText.IsKeyboardFocused;
        }
        #endregion

        #region fields and properties

        /// <summary>
        /// The popup and text box fields stay null until OnApplyTemplate finds the named parts,
        /// which is why every use checks them for null.
        /// </summary>
        private System.Windows.Controls.Primitives.Popup m_Popup;
        public static readonly DependencyProperty KeepDropDownOpenProperty;
        public static readonly DependencyProperty ControlHasFocusProperty;
        public static readonly DependencyProperty TextBoxEnabledProperty;
        private System.Windows.Controls.TextBox tbText;
        public static readonly DependencyProperty FilterDescriptionProperty;
        public static readonly DependencyProperty IsShowingFilterDescriptionProperty;
        public static readonly DependencyProperty ShowDropListWhenEditTextIsClickedProperty;
        #endregion
    }
}
