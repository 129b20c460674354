using System.Windows;
using System.Windows.Controls;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Screen
{
    /// <summary>The design-time screen: its title and number, where and how big it opens, whether it opens as a popup or
    /// modal, and whether it is kept in the screen cache.</summary>
    public class ScreenWindow : UserControl, IScreenWindow
    {
        /// <summary>
        /// All use the Register helper below, so each default must match its declared type or type
        /// initialization fails.
        /// </summary>
        public static readonly DependencyProperty ScreenTitleProperty = Register("ScreenTitle", typeof(string), string.Empty);
        /// <summary>
        /// Nullable and null by default.
        /// </summary>
        public static readonly DependencyProperty ScreenIDProperty = Register("ScreenID", typeof(ushort?), null);
        public static readonly DependencyProperty PopupScreenProperty = Register("PopupScreen", typeof(bool), false);
        public static readonly DependencyProperty ModalScreenProperty = Register("ModalScreen", typeof(bool), false);
        /// <summary>
        /// Point.Empty and Size.Empty are (0,0) and 0×0.
        /// </summary>
        public static readonly DependencyProperty ScreenPositionProperty = Register("ScreenPosition", typeof(System.Drawing.Point), System.Drawing.Point.Empty);
        public static readonly DependencyProperty ScreenSizeProperty = Register("ScreenSize", typeof(System.Drawing.Size), System.Drawing.Size.Empty);
        public static readonly DependencyProperty IsCacheableProperty = Register("IsCacheable", typeof(bool), false);

        public string ScreenTitle { get { return (string)GetValue(ScreenTitleProperty); } set { SetValue(ScreenTitleProperty, value); } }
        public ushort? ScreenID { get { return (ushort?)GetValue(ScreenIDProperty); } set { SetValue(ScreenIDProperty, value); } }
        public bool PopupScreen { get { return (bool)GetValue(PopupScreenProperty); } set { SetValue(PopupScreenProperty, value); } }
        public bool ModalScreen { get { return (bool)GetValue(ModalScreenProperty); } set { SetValue(ModalScreenProperty, value); } }
        public System.Drawing.Point ScreenPosition { get { return (System.Drawing.Point)GetValue(ScreenPositionProperty); } set { SetValue(ScreenPositionProperty, value); } }
        public System.Drawing.Size ScreenSize { get { return (System.Drawing.Size)GetValue(ScreenSizeProperty); } set { SetValue(ScreenSizeProperty, value); } }
        public bool IsCacheable { get { return (bool)GetValue(IsCacheableProperty); } set { SetValue(IsCacheableProperty, value); } }

        /// <summary>
        /// Plain metadata without options: changing these values triggers no layout or redraw of
        /// the screen. The registered names must equal the CLR property names, or XAML and bindings
        /// won't find them.
        /// </summary>
        private static DependencyProperty Register(string name, System.Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(ScreenWindow), new FrameworkPropertyMetadata(defaultValue));
        }
    }
}
