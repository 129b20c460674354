/*
 * Represents a named group of log items as a tree view node. The constructor stores the given name
 * and collection, and both properties only read or assign their backing fields.
 */
namespace Peldevio.ApplicationFramework.Controls.DataLogger
{
    #region Using Directive

    using System.Collections.ObjectModel;

    #endregion

    public class DataLoggerInfo : TreeViewItemViewModel
    {
        #region Fields

        private ObservableCollection<LogItemInfo> _logItems;
        private string _name;

        #endregion

        #region Constructors and Destructor

        public DataLoggerInfo(string name, ObservableCollection<LogItemInfo> logItems)
        {
            // The collection is kept by reference, so items the caller later adds or removes show
            // up in LogItems; a null collection is accepted as is.
            LogItems = logItems;
            Name = name;
        }

        #endregion

        #region Properties

        public ObservableCollection<LogItemInfo> LogItems
        {
            get
            {
                return _logItems;
            }

            set
            {
                _logItems = value;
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

        #endregion
    }
}
