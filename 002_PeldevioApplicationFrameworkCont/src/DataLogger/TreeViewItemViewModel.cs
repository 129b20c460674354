/*
 * Base tree node state holding selection and expansion flags. Each flag raises a property change
 * only when its value actually changes. Both are virtual, so a derived node such as LogItemInfo
 * can add behaviour on selection and still reuse the notification.
 */
using Peldevio.ApplicationFramework.Common.Data;

namespace Peldevio.ApplicationFramework.Controls.DataLogger
{
    public class TreeViewItemViewModel : NotifyPropertyChanged
    {
        private bool _isSelected;
        private bool _isExpanded;

        public virtual bool IsSelected
        {
            get
            {
                return _isSelected;
            }

            set
            {
                if (value == _isSelected)
                {
                    return;
                }

                _isSelected = value;
                FirePropertyChanged(() => IsSelected);
            }
        }

        public virtual bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }

            set
            {
                if (value == _isExpanded)
                {
                    return;
                }

                _isExpanded = value;
                FirePropertyChanged(() => IsExpanded);
            }
        }
    }
}
