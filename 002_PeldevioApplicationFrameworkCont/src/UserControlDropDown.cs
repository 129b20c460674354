/*
 * An editable WPF combo box that shows arbitrary content in its own popup placed directly under
 * the control, instead of a normal item list. Setting IsOpen drives everything: the property
 * callback mirrors the value onto the popup, positions it, moves focus into the content, installs
 * a mouse hook, and then raises IsOpenChanged, whose handler toggles text search and listens for
 * application deactivation. While open, qualifying mouse activity outside the popup and outside
 * the application's other windows closes it, as does the application losing activation. Subclasses
 * customize behaviour through virtual hooks for opening, closing, lost focus and text coercion.
 */
#region Using
using System;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Media;
using Peldevio.ApplicationFramework.Common;
#endregion

using log4net;

namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>
    /// The drop-down list should always open below the editor.
    /// </summary>
    public class UserControlDropDown : System.Windows.Controls.ComboBox, IDisposable
    {
        #region Private Members
        static readonly ILog log = LogManager.GetLogger(typeof(UserControlDropDown));
        /// <summary>
        /// Created once in the constructor; its IsOpen always follows this control's IsOpen, and it
        /// holds whatever PopupContent was set.
        /// </summary>
        private readonly CustomPopup customPopup;
        /// <summary>
        /// Only assigned when PopupContent is given a Windows Forms control; disposed in Dispose.
        /// </summary>
        private WindowsFormsHost windowsFormsHost;
        /// <summary>
        /// Installed on each open and uninstalled on each close; Dispose uninstalls it and sets it
        /// to null, which is why the closing path checks for null.
        /// </summary>
        private MouseHook mouseHook;
        #endregion

        #region Event Decleration

        /// <summary>
        /// Raised at the end of IsOpenChangedHandler, after the popup, focus and mouse hook have
        /// been updated.
        /// </summary>
        public event EventHandler IsOpenChanged;

        #endregion

        #region DependencyProperty

        /// <summary>
        /// Shares Popup's IsOpen property through AddOwner with a default of false; WPF calls
        /// IsOpenChangedHandler only when the effective value actually changes.
        /// </summary>
        public static readonly DependencyProperty IsOpenProperty = System.Windows.Controls.Primitives.Popup.IsOpenProperty.AddOwner(
            typeof(UserControlDropDown), new FrameworkPropertyMetadata(false, IsOpenChangedHandler));

        /// <summary>
        /// AffectsRender makes any change to this text trigger a redraw of the control.
        /// </summary>
        public static readonly DependencyProperty UnselectedTextProperty = DependencyProperty.Register(
            "UnselectedText", typeof(string), typeof(UserControlDropDown),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty IsUnselectedProperty = DependencyProperty.Register(
            "IsUnselected", typeof(bool), typeof(UserControlDropDown),
            new FrameworkPropertyMetadata(false));

        static UserControlDropDown()
        {
            // Routes Text changes and coercion to the instance virtuals, so subclasses can react
            // to or rewrite the entered text.
            TextProperty.OverrideMetadata(typeof(UserControlDropDown), new FrameworkPropertyMetadata(
                TextChangedHandler, TextCoerceValueCallbackHandler));

            // Makes WPF look up the default style keyed by this type rather than the ComboBox
            // style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(UserControlDropDown),
                new FrameworkPropertyMetadata(typeof(UserControlDropDown)));
        }
        #endregion

        #region Events

        /// <summary>
        /// Initializes a new instance of the <see cref="UserControlDropDown"/> class.
        /// </summary>
        public UserControlDropDown()
            : base()
        {
            customPopup = new CustomPopup();
            // Passing true also receives LostFocus events already marked handled by inner elements
            // such as the editable text box.
            AddHandler(LostFocusEvent, new RoutedEventHandler(PopupLostFocus), true);
            // Keeps Tab from moving keyboard focus into the popup itself.
            customPopup.SetValue(System.Windows.Input.KeyboardNavigation.IsTabStopProperty, false);
            IsEditable = true;
            mouseHook = new MouseHook();
            mouseHook.MouseActivity += OnMouseHookMouseActivity;
            IsOpenChanged += UserControlDropDown_IsOpenChanged;
            customPopup.AllowsTransparency = false;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The control subscribes to its own event; because IsOpen changes always alternate between
        /// true and false, at most one Deactivated subscription exists at a time.
        /// </summary>
        private void UserControlDropDown_IsOpenChanged(object sender, EventArgs e)
        {
            if (IsOpen)
            {
                // Text search is turned off while the popup is open and turned back on when it
                // closes.
                base.IsTextSearchEnabled = false;
                System.Windows.Application.Current.Deactivated += ApplicationDeactivated;
            }
            else
            {
                base.IsTextSearchEnabled = true;
                System.Windows.Application.Current.Deactivated -= ApplicationDeactivated;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the String that is used if a value is not selected.
        /// </summary>
        public string UnselectedText
        {
            get { return (string)GetValue(UnselectedTextProperty); }
            set { SetValue(UnselectedTextProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the control is an unselected DropDown.
        /// </summary>
        public bool IsUnselected
        {
            get { return (bool)GetValue(IsUnselectedProperty); }
            set { SetValue(IsUnselectedProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the popup window is open on not.
        /// </summary>
        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set
            {
                // From a non-UI thread the set is marshalled synchronously at Send priority, so
                // the caller blocks until the dispatcher has applied the value.
                if (Dispatcher.CheckAccess() == false)
                {
                    Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Send, new SetValueDelegate(SetValue), IsOpenProperty, value);
                }
                else
                {
                    SetValue(IsOpenProperty, value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the content to be displayed in the popup window.
        /// </summary>
        public object PopupContent
        {
            get { return customPopup.Content; }
            set
            {
                // A Windows Forms control is wrapped in a new host sized from the control's Width
                // and Height; for example a 200x150 control gives host and popup Width 200 and
                // Height 150.
                if (value is System.Windows.Forms.Control)
                {

                    windowsFormsHost = new WindowsFormsHost();

                    windowsFormsHost.Child = (System.Windows.Forms.Control)value;
                    windowsFormsHost.Width = windowsFormsHost.Child.Width;
                    windowsFormsHost.Height = windowsFormsHost.Child.Height;
                    customPopup.Width = windowsFormsHost.Width;
                    customPopup.Height = windowsFormsHost.Height;
                    windowsFormsHost.Focusable = false;
                    value = windowsFormsHost;
                }
                customPopup.Content = value;
            }
        }
        #endregion

        #region Virtual Methods

        /// <summary>
        /// Called after the popup's IsOpen is set and before focus moves into the content; the base
        /// version only positions the popup.
        /// </summary>
        protected virtual void IsOpening()
        {
            UpdatePosition();
        }

        protected virtual void IsClosing()
        {
        }

        protected virtual void OnMouseHookMouseActivity(object sender, MouseHookEventArgs e)
        {
            // Acts only on mouse activity that has a button, while open, and whose message is not
            // WM_LBUTTONDOWN; the current cursor position is then tested rather than a point
            // carried in the event.
            if (e.Button != MouseButtons.None && IsOpen && (int)e.MouseButtonStatus != (int)WindowsMessages.WM_LBUTTONDOWN)
            {
                System.Drawing.Point screenPoint = System.Windows.Forms.Cursor.Position;
                if (IsCursorInsideBounds(screenPoint) == false)
                {
                    IsOpen = false;
                    // Marks the event handled once the popup has been closed by an outside click.
                    e.Handled = true;
                }
            }
        }

        protected virtual bool IsCursorInsideBounds(System.Drawing.Point cursorPosition)
        {
            // Skips the first window in the application's window collection; a cursor inside any
            // later window counts as inside, and otherwise only the popup's bounds decide.
            foreach (Window child in System.Windows.Application.Current.Windows.OfType<Window>().Skip(1))
            {
                if (IsCursorInsideBounds(cursorPosition, child))
                {
                    return true;
                }
            }
            return IsCursorInsideBounds(cursorPosition, customPopup);
        }

        protected virtual bool IsCursorInsideBounds(System.Drawing.Point cursorPosition, FrameworkElement element)
        {
            // Bounds are in the element's own coordinates, so the screen point is translated into
            // the same space before the Contains test.
            Rect elementBounds = VisualTreeHelper.GetDescendantBounds(element);

            try
            {
                System.Windows.Point translatedPoint = element.PointFromScreen(new System.Windows.Point(cursorPosition.X, cursorPosition.Y));
                return elementBounds.Contains(translatedPoint);
            }
            catch (InvalidOperationException)
            {
                // PointFromScreen throws when the element is not attached to a presentation
                // source, such as a closed popup; that case counts as outside.
                return false;
            }
        }
        #endregion

        #region Private Static Methods

        /// <summary>
        /// Order on open: open the popup, run IsOpening, focus the content, then install the hook;
        /// on close: IsClosing, then uninstall the hook; both end by raising IsOpenChanged.
        /// </summary>
        private static void IsOpenChangedHandler(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            UserControlDropDown userControlDropDown = (UserControlDropDown)sender;
            userControlDropDown.customPopup.IsOpen = userControlDropDown.IsOpen;

            if (userControlDropDown.IsOpen)
            {
                userControlDropDown.IsOpening();

                if (userControlDropDown.PopupContent is WindowsFormsHost)
                {
                    WindowsFormsHost windowsFormsHost = userControlDropDown.PopupContent as WindowsFormsHost;
                    if (windowsFormsHost != null)
                    {
                        //// Focus the host so that the PreviewKeyDown event will be received
                        windowsFormsHost.Focus();

                        ContainerControl containerControl = windowsFormsHost.Child as ContainerControl;
                        if (containerControl != null)
                        {
                            containerControl.Select();
                            // Selecting the next control inside the hosted container moves
                            // keyboard focus to its first tab stop.
                            containerControl.SelectNextControl(containerControl, true, true, true, true);
                            containerControl.Focus();
                        }
                    }
                }
                else
                {
                    System.Windows.Controls.ContentControl contentControl = userControlDropDown.PopupContent as System.Windows.Controls.ContentControl;
                    if (contentControl != null)
                    {
                        contentControl.Focus();
                    }
                }
                userControlDropDown.mouseHook.Install();
            }
            else
            {
                userControlDropDown.IsClosing();
                if (userControlDropDown.mouseHook != null)
                {
                    userControlDropDown.mouseHook.Uninstall();
                }
            }
            userControlDropDown.RaiseIsOpenChanged();
        }

        private void UpdatePosition()
        {
            // Places the popup at the control's top-left screen point shifted down by its height;
            // a control at screen (100, 40) with ActualHeight 24 gives offsets X 100 and Y 64.
            System.Windows.Point userControlPoint = PointToScreen(new System.Windows.Point(0, 0));
            customPopup.VerticalOffset = userControlPoint.Y + ActualHeight;
            customPopup.HorizontalOffset = userControlPoint.X;
        }

        private void PopupLostFocus(object sender, RoutedEventArgs e)
        {
            // Focus leaving for the visible popup is ignored; only losses while the popup is
            // hidden reach AnyLostFocus.
            if (customPopup.IsVisible)
            {
                return;
            }

            AnyLostFocus();
        }

        /// <summary>
        /// this method is called when window focus is lost
        /// </summary>
        private void ApplicationDeactivated(object sender, EventArgs e)
        {
            // Subscribed only while the popup is open, so switching to another application closes
            // it.
            IsOpen = false;
        }

        protected virtual void AnyLostFocus()
        {
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// All cleanup happens only when disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (windowsFormsHost != null)
                {
                    windowsFormsHost.Dispose();
                    windowsFormsHost = null;
                }

                if (mouseHook != null)
                {
                    mouseHook.Uninstall();
                    mouseHook = null;
                }
            }
        }

        /// <summary>
        /// Explicit implementation, so callers must go through an IDisposable reference.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose(true);
        }
        #endregion

        #region DependencyProperty CoerceValue Call Handlers

        private static void TextChangedHandler(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((UserControlDropDown)sender).TextChangedHandler();
        }

        private static object TextCoerceValueCallbackHandler(DependencyObject sender, object value)
        {
            return ((UserControlDropDown)sender).TextCoerceValueCallbackHandler(value);
        }

        protected virtual void TextChangedHandler()
        {
        }

        /// <summary>
        /// Default coercion keeps the text unchanged.
        /// </summary>
        protected virtual object TextCoerceValueCallbackHandler(object value)
        {
            return value;
        }
        #endregion

        #region Properties ValueChanged Call Handlers

        /// <summary>
        /// Matches the signature of DependencyObject.SetValue so the setter can pass it to
        /// Dispatcher.Invoke.
        /// </summary>
        private delegate void SetValueDelegate(System.Windows.DependencyProperty p, object value);

        private void RaiseIsOpenChanged()
        {
            if (this.IsOpenChanged != null)
            {
                this.IsOpenChanged(this, EventArgs.Empty);
            }
        }
        #endregion
    }
}
