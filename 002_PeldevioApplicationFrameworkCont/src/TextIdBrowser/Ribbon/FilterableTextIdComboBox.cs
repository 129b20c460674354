/*
 * A WPF filterable combo box for text IDs. It takes its default style from its own type key. It
 * reuses the horizontal and vertical scroll bar visibility properties of TextBoxBase, with both
 * defaulting to Auto. It shows the filter description only while the box is empty and closed.
 * Pressing Enter clears keyboard focus.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Controls.Ribbon.Controls;

namespace Peldevio.ApplicationFramework.Controls.TextIdBrowser.Ribbon
{
    public class FilterableTextIdComboBox : FilterableCustomPopupComboBox
    {
        public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty;
        public static readonly DependencyProperty VerticalScrollBarVisibilityProperty;

        static FilterableTextIdComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(FilterableTextIdComboBox),
                                                     new FrameworkPropertyMetadata(typeof(FilterableTextIdComboBox)));

            // AddOwner shares TextBoxBase's existing property rather than registering a new one,
            // and only replaces the default value for this type.
            HorizontalScrollBarVisibilityProperty = TextBoxBase.HorizontalScrollBarVisibilityProperty.AddOwner(
                typeof(FilterableTextIdComboBox),
                new FrameworkPropertyMetadata(ScrollBarVisibility.Auto));

            VerticalScrollBarVisibilityProperty = TextBoxBase.VerticalScrollBarVisibilityProperty.AddOwner(
                typeof(FilterableTextIdComboBox),
                new FrameworkPropertyMetadata(ScrollBarVisibility.Auto));
        }

        public ScrollBarVisibility VerticalScrollBarVisibility
        {
            get { return (ScrollBarVisibility) GetValue(VerticalScrollBarVisibilityProperty); }
            set { SetValue(VerticalScrollBarVisibilityProperty, value); }
        }

        public ScrollBarVisibility HorizontalScrollBarVisibility
        {
            get { return (ScrollBarVisibility) GetValue(HorizontalScrollBarVisibilityProperty); }
            set { SetValue(HorizontalScrollBarVisibilityProperty, value); }
        }

        protected override void UpdateIsShowingFilterDescription()
        {
            // A null Text does not equal string.Empty, so null text hides the description just as
            // typed text does.
            if (!IsDropDownOpen && Text == string.Empty)
            {
                IsShowingFilterDescription = true;
                return;
            }

            IsShowingFilterDescription = false;
        }

        /// <summary>
        /// The empty body keeps the base class from reacting when keyboard focus enters or leaves
        /// the control.
        /// </summary>
        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// The base OnKeyDown is not called, so this method handles only this one key case.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Enter clears focus only when AcceptsReturn is set and no modifier key is held, so
            // Ctrl+Enter or Shift+Enter does nothing here.
            if (AcceptsReturn && Keyboard.Modifiers == ModifierKeys.None)
            {
                if (e.Key == Key.Enter)
                    Keyboard.ClearFocus();
            }
        }
    }
}
