/*
 * Opens a tag-naming dialog positioned at the mouse cursor. It is clamped inside the working area
 * of the cursor's monitor and owned by the main window. Once loaded, it focuses the name field
 * with its text selected. The name-taking constructor also pre-fills the view model's name and
 * keeps the window topmost.
 */
using System;
using System.Windows;
using System.Windows.Media;
using Peldevio.ApplicationFramework.Common.Dialogs;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl
{
    /// <summary>
    ///     Interaction logic for AddNewTagDialog.xaml
    /// </summary>
    public partial class AddNewTagDialog : DialogWindow
    {
        public AddNewTagDialog()
        {
            InitializeComponent();
            Loaded += OnLoadHandler;
            MoveDialog();
            this.MakeMainWindowOwner();
        }

        /// <summary>
        /// Chains to the default constructor, so layout, positioning and ownership are set before
        /// the name is seeded.
        /// </summary>
        public AddNewTagDialog(string name) : this()
        {
            ViewModel.InitializeName(name);
            Topmost = true;
        }

        public AddNewTagViewModel ViewModel => GetViewModel<AddNewTagViewModel>();

        /// <summary>
        /// Selecting all text lets typing replace the pre-filled name.
        /// </summary>
        private void OnLoadHandler(object sender, RoutedEventArgs e)
        {
            m_Name.Focus();
            m_Name.SelectAll();
        }

        private void MoveDialog()
        {
            WindowStartupLocation = WindowStartupLocation.Manual;

            // find the monitor the cursor is on
            var screenCursor = System.Windows.Forms.Cursor.Position;
            var workingArea = System.Windows.Forms.Screen.FromPoint(screenCursor).WorkingArea;

            var source = PresentationSource.FromVisual(this);
            // Without a presentation source, the identity matrix treats device pixels as WPF
            // units.
            Matrix matrixFromDevice = source != null ? source.CompositionTarget.TransformToDevice : Matrix.Identity;

            // get dialog dimensions, converted to device units
            var dialogWidth = Width * matrixFromDevice.M11;
            var dialogHeight = Height * matrixFromDevice.M22;

            // place the dialog at the cursor, kept inside the working area of the cursor's screen
            var screenLeft = Math.Max(workingArea.Left,
                Math.Min(screenCursor.X - (int) (dialogWidth / 2), workingArea.Right - (int) dialogWidth));
            // The dialog is horizontally centred on the cursor, but its top edge sits at the
            // cursor; e.g. cursor Y 900, bottom 1040, height 200 gives min(900, 840) = 840.
            var screenTop = Math.Max(workingArea.Top, Math.Min(screenCursor.Y, workingArea.Bottom - (int) dialogHeight));

            var matrixToDevice = source != null ? source.CompositionTarget.TransformFromDevice : Matrix.Identity;

            var deviceLocation = matrixToDevice.Transform(new Point(screenLeft, screenTop));

            Top = deviceLocation.Y;
            Left = deviceLocation.X;
        }
    }
}
