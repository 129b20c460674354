/*
 * Hosts a log item picker whose selection state lives in a LogItemTreeViewViewModel found among
 * the control's resources, and reports when the user is done. The OK button, the cancel button and
 * the hide gesture all go through InvokeEvent. It records whether the outcome was a cancel before
 * raising SelectionDone, so handlers can read IsCancel to decide whether to use SelectedLogItem.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Linq;
using System.Windows.Controls;

namespace Peldevio.ApplicationFramework.Controls.DataLogger
{
    public partial class LogItemBrowseControl : UserControl
    {
        public event EventHandler SelectionDone;
        private LogItemTreeViewViewModel _treeViewModel;
        private bool _isCancel;

        public LogItemBrowseControl()
        {
            InitializeComponent();
        }

        public string SelectedLogItem
        {
            get
            {
                return _viewModel.SelectedLogItem;
            }

            set
            {
                _viewModel.SelectedLogItem = value;
            }
        }

        public bool IsCancel
        {
            get
            {
                return _isCancel;
            }

            private set
            {
                _isCancel = value;
            }
        }

        /// <summary>
        /// Resolved lazily as the first resource of that type and cached once found; while none is
        /// found, the lookup runs again on every access.
        /// </summary>
        private LogItemTreeViewViewModel _viewModel
        {
            get
            {
                if (_treeViewModel == null)
                {
                    _treeViewModel = Resources.Values.OfType<LogItemTreeViewViewModel>().FirstOrDefault();
                }

                return _treeViewModel;
            }
        }

        private void OnOkButtonClick(object sender, RoutedEventArgs e)
        {
            InvokeEvent(false);
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            InvokeEvent(true);
        }

        private void OnHideControl(object sender, MouseButtonEventArgs e)
        {
            // A hide gesture with no log item selected is ignored instead of being reported as
            // done.
            if (!_viewModel.IsLogItemSelected)
            {
                return;
            }

            InvokeEvent(false);
        }

        private void InvokeEvent(bool cancel)
        {
            IsCancel = cancel;
            if (SelectionDone == null)
            {
                return;
            }

            SelectionDone(this, EventArgs.Empty);
        }
    }
}
