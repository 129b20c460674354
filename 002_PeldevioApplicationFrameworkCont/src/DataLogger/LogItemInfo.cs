/*
 * Tree node for one log item that mirrors its own selection into the owning
 * LogItemTreeViewViewModel. Selecting the node publishes its FullName as the view model's
 * SelectedLogItem, and deselecting it publishes an empty string. Name and FullName are plain
 * stored values given at construction.
 */
namespace Peldevio.ApplicationFramework.Controls.DataLogger
{
    public class LogItemInfo : TreeViewItemViewModel
    {
        private readonly LogItemTreeViewViewModel _logItemTreeViewViewModel;
        private string _fullName;
        private string _name;

        public LogItemInfo(LogItemTreeViewViewModel logItemTreeViewViewModel, string fullName, string name)
        {
            _logItemTreeViewViewModel = logItemTreeViewViewModel;
            Name = name;
            FullName = fullName;
        }
        
        public override bool IsSelected
        {
            get
            {
                return base.IsSelected;
            }
            set
            {
                // This guard ends the loop with the view model. Setting SelectedLogItem to "A"
                // selects node A, which sets SelectedLogItem to "A" again and tries to select A
                // once more; that second call returns here because A is already selected.
                if (base.IsSelected == value)
                {
                    return;
                }

                base.IsSelected = value;
                if (base.IsSelected)
                {
                    LogItemTreeViewViewModel.SelectedLogItem = FullName;
                    return;
                }

                LogItemTreeViewViewModel.SelectedLogItem = string.Empty;
            }
        }

        private LogItemTreeViewViewModel LogItemTreeViewViewModel
        {
            get
            {
                return _logItemTreeViewViewModel;
            }
        }

        public string FullName
        {
            get
            {
                return _fullName;
            }

            set
            {
                _fullName = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }
    }
}
