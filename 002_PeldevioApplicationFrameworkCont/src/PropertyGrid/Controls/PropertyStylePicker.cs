namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Controls
{
    using System;
    using System.Windows;
    using Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors;

    /// <summary>
    /// PropertyStylePicker
    /// </summary>
    public class PropertyStylePicker : ImageTextComboBox
    {
        /// <summary>
        /// The attribute's field.
        /// </summary>
        public static readonly DependencyProperty ComponentProperty;

        /// <summary>
        /// The style's field.
        /// </summary>
        public static readonly DependencyProperty SelectedStyleProperty;

        // 樣式清單的邏輯
        private readonly PropertyStylePickerLogic logic;

        /// <summary>
        /// Initializes static members of the <see cref="PropertyStylePicker"/> class.
        /// </summary>
        static PropertyStylePicker()
        {
            // Sharing the ComponentProperty of PropertyTag lets a Component value inherited or
            // bound through it reach this picker.
            ComponentProperty = PropertyTag.ComponentProperty.AddOwner(typeof(PropertyStylePicker));

            SelectedStyleProperty = DependencyProperty.Register(
                "SelectedStyle",
                typeof(string),
                typeof(PropertyStylePicker),
                new FrameworkPropertyMetadata(string.Empty, OnSelectedStyleChanged));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyStylePicker"/> class.
        /// </summary>
        public PropertyStylePicker()
        {
            // The logic is created before the Command and ItemsSource assignments that read from
            // it.
            this.logic = new PropertyStylePickerLogic(this);

            // 由邏輯提供選取樣式的命令與樣式清單
            this.Command = this.logic.StyleCommand;
            this.ItemsSource = this.logic.Styles;
        }

        /// <summary>
        /// Gets or sets component.
        /// </summary>
        public object Component
        {
            get
            {
                return this.GetValue(ComponentProperty);
            }

            set
            {
                this.SetValue(ComponentProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected material style.
        /// </summary>
        public string SelectedStyle
        {
            get
            {
                return (string)this.GetValue(SelectedStyleProperty);
            }

            set
            {
                this.SetValue(SelectedStyleProperty, value);
            }
        }

        /// <summary>
        /// Called when [drop down opened].
        /// </summary>
        /// <param name="e">Args</param>
        protected override void OnDropDownOpened(EventArgs e)
        {
            // 當選擇彈出時
            TextItemInfo selectedItem = this.SelectedItem as TextItemInfo;

            // 設定預設顯示為 Component 的 texture Style
            this.logic.fillStyles(this.Component);

            // 記住呼叫 baseClass 的 Open
            base.OnDropDownOpened(e);

            // The item chosen before opening is put back after the base opening runs, so opening
            // the list does not replace the user's shown selection.
            this.SelectedItem = selectedItem;
        }

        private void SetSelectedStyle(string newValue)
        {
            // 設定原本被選中的樣式
            this.SelectedItem = this.logic.AddOrSelectCustomPropertyStyle(newValue);
        }

        private static void OnSelectedStyleChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            ((PropertyStylePicker)o).SetSelectedStyle(e.NewValue as string);
        }
    }
}
