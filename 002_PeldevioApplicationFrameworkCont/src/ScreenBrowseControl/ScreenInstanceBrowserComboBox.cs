/*
 * A WPF combo box that lists AliasInstance items and keeps its selected item in step with a string
 * dependency property holding the selected instance's name, in both directions. The constructor
 * makes the control its own DataContext so ItemsSource binds to its Instances property. A user
 * selection writes the item's Name into SelectedScreenInstanceName. A change to that property
 * finds the matching item, falls back to the first item, and raises SelectedScreenNameChanged. A
 * flag stops the selection change made during that lookup from writing a name back into the
 * property.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Peldevio.ApplicationFramework.Controls.Screen.Alias;

namespace Peldevio.ApplicationFramework.Controls.ScreenBrowseControl
{
    /// <summary>
    /// 用來選擇畫面實例的combo box
    /// </summary>
    public class ScreenInstanceBrowserComboBox : ImageTextComboBox
    {
        static ScreenInstanceBrowserComboBox()
        {
            // The default value is an empty string, and the change callback is what moves the
            // selection whenever the name property is set.
            selectedScreenInstanceNameMetaData = new FrameworkPropertyMetadata(string.Empty,
                FrameworkPropertyMetadataOptions.AffectsRender,
                SelectedScreenNamePropertyChangeHandler);

            SelectedScreenInstanceNameProperty = DependencyProperty.Register("SelectedScreenInstanceName",
                typeof(string),
                typeof(ScreenInstanceBrowserComboBox),
                selectedScreenInstanceNameMetaData);

            InstancesProperty = DependencyProperty.Register("Instances",
                typeof(ObservableCollection<AliasInstance>),
                typeof(ScreenInstanceBrowserComboBox));
        }
        
        public ScreenInstanceBrowserComboBox()
        {
            ItemStyle = ItemStyles.ICON_TEXT;
            // Pointing DataContext at the control itself makes the "Instances" binding below
            // resolve against this control's own property rather than any inherited data context.
            DataContext = this;
            SelectionChanged += OnSelectionChanged;
            // Because ItemsSource is bound rather than assigned, replacing Instances with a new
            // collection also changes the list shown.
            SetBinding(ItemsSourceProperty, new Binding("Instances"));

            // 初使化
            Instances = new ObservableCollection<AliasInstance>();
        }

        #region Property-related
        /// <summary>
        /// 當前選定的畫面實例名稱
        /// </summary>
        public string SelectedScreenInstanceName
        {
            get { return (string)GetValue(SelectedScreenInstanceNameProperty); }
            set { SetValue(SelectedScreenInstanceNameProperty, value); }
        }
        #endregion

        #region Event-related
        /// <summary>
        /// 選定的畫面實例發生改變時引發的事件
        /// </summary>
        public event SelectedScreenNameChangedHandler SelectedScreenNameChanged;

        /// <summary>
        /// 引發SelectedScreenNameChanged事件
        /// </summary>
        public void FireSelectedScreenName()
        {
            // With no subscribers, nothing is raised.
            if (SelectedScreenNameChanged != null)
            {
                SelectedScreenNameChanged();
            }
        }
        #endregion

        #region Private members

        #region Event handler
        /// <summary>
        /// 處理ScreenInstanceBrowserComboBox的SelectionChanged事件, 以影響SelectedScreenInstanceName的值
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // While SetSelectedItem is changing SelectedItem, the property must keep the requested
            // name. For example, asking for "C" when only A and B exist selects A, but the name
            // stays "C" instead of becoming A's name.
            if (IsSelectedScreenInstanceNameReseting)
            {
                return;
            }

            // The result is null when the selection is cleared, and the name property is then left
            // unchanged.
            var selectedItem = SelectedItem as AliasInstance;
            if (selectedItem == null)
            {
                return;
            }

            // 將SelectedScreenInstanceName設為當前使用者選擇的畫面實例名稱
            SelectedScreenInstanceName = selectedItem.Name;
        }

        /// <summary>
        /// 處理SelectedScreenInstanceName屬性值的要求。
        /// </summary>
        private static void SelectedScreenNamePropertyChangeHandler(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // 根據SelectedScreenInstanceName的值更新SelectedItem的值
            var screenInstanceBrowserComboBox = (ScreenInstanceBrowserComboBox)d;
            // WPF calls this only when the effective value changes, so setting the same name again
            // neither reselects nor raises the event.
            screenInstanceBrowserComboBox.SetSelectedItem(e.NewValue.ToString());
        }

        /// <summary>
        /// 設定已選取項目，依據畫面名稱來找出相對應的畫面實例。
        /// </summary>
        /// <param name="screenName"></param>
        private void SetSelectedItem(string screenName)
        {
            try
            {
                IsSelectedScreenInstanceNameReseting = true;
                // Names are matched with ordinal string equality, and if several instances share a
                // name, the first one in the list is chosen.
                SelectedItem = Instances.Where(x => x.Name == screenName).FirstOrDefault();

                // If nothing matches, the first instance is selected; an empty list leaves no
                // selection.
                if (SelectedItem == null)
                {
                    // 預設值為畫面實例清單中的第一個項目
                    SelectedItem = Instances.Count > 0 ? Instances[0] : null;
                }

                // The event is raised whether a match was found or the fallback was used.
                FireSelectedScreenName();
            }
            finally
            {
                // Clearing the flag in finally keeps later user selections working even if a
                // handler of the event throws.
                IsSelectedScreenInstanceNameReseting = false;
            }
        }
        #endregion

        #region SelectedScreenNameChangedHandler
        /// <summary>
        /// 供書寫者定義SelectedScreenName發生改變時對應的事件回撥函式
        /// </summary>
        public delegate void SelectedScreenNameChangedHandler();
        #endregion

        #region Private fields
        /// <summary>
        /// 定義"SelectedScreenInstanceName"的Metadata,以供Register DependencyProperty時使用
        /// </summary>
        private static readonly FrameworkPropertyMetadata selectedScreenInstanceNameMetaData;

        /// <summary>
        /// SelectedScreenInstanceName 的依賴屬性
        /// </summary>
        public static readonly DependencyProperty SelectedScreenInstanceNameProperty;

        /// <summary>
        /// 設定SelectedScreenInstanceName的值, 是否設定正在進行的旗標
        /// </summary>
        private bool IsSelectedScreenInstanceNameReseting;
        #endregion

        #region Instances

        /// <summary>
        /// 畫面實例清單
        /// </summary>
        private static readonly DependencyProperty InstancesProperty;
        /// <summary>
        /// No change callback is registered for this property, so assigning a new collection does
        /// not re-run the name lookup against it.
        /// </summary>
        public ObservableCollection<AliasInstance> Instances
        {
            get { return (ObservableCollection<AliasInstance>)GetValue(InstancesProperty); }
            set { SetValue(InstancesProperty, value); }
        }

        #endregion

        #endregion
    }
}
