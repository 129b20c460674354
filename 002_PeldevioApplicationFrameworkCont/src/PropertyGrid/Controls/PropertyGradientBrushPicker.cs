namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Controls
{
    using Peldevio.ApplicationFramework.Controls.Ribbon.Controls;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Resources.Texts;
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Media;

    using DesignerWpfPropertyGrid = System.Windows.Controls.WpfPropertyGrid;

    /// <summary>
    /// 顏色漸層選擇器，用於屬性格線中編輯 Brush 屬性。
    /// 不支援漸層的屬性只提供顏色，支援漸層的屬性會另外接上 GradientCommand 與 MoreGradientsCommand。
    /// </summary>
    public class PropertyGradientBrushPicker : GradientBrushPicker, IPropertyEditing
    {
        /// <summary>
        /// 開始編輯此屬性時觸發
        /// </summary>
        public event RoutedEventHandler PropertyEditingStarted
        {
            add { this.AddHandler(PropertyEditingStartedEvent, value); }
            remove { this.RemoveHandler(PropertyEditingStartedEvent, value); }
        }

        /// <summary>
        /// 結束編輯此屬性時觸發
        /// </summary>
        public event RoutedEventHandler PropertyEditingFinished
        {
            add { this.AddHandler(PropertyEditingFinishedEvent, value); }
            remove { this.RemoveHandler(PropertyEditingFinishedEvent, value); }
        }

        /// <summary>
        /// 開始編輯屬性的路由事件
        /// </summary>
        public static readonly RoutedEvent PropertyEditingStartedEvent;

        /// <summary>
        /// 結束編輯屬性的路由事件
        /// </summary>
        public static readonly RoutedEvent PropertyEditingFinishedEvent;

        /// <summary>
        /// <see cref="PropertyDescriptor"/> 的相依屬性
        /// </summary>
        public static readonly DependencyProperty PropertyDescriptorProperty;

        /// <summary>
        /// <see cref="Color"/> 的相依屬性，用來記錄目前的 Brush
        /// </summary>
        public static readonly DependencyProperty ColorProperty;

        // 透過 PropertyGradientBrushPickerLogic 來執行 drop down 的事
        private PropertyGradientBrushPickerLogic colorPickerLogic;

        // 顏色變更後，是否需要在使用者閒置時同步 SelectedColor
        private bool isSelectedOriginalColor;

        /// <summary>
        /// Initializes static members of the <see cref="PropertyGradientBrushPicker"/> class.
        /// Static constructor
        /// </summary>
        static PropertyGradientBrushPicker()
        {
            // 這裡使用到 System.Windows.Controls.WpfPropertyGrid 的 PropertyGrid 路由事件
            PropertyEditingStartedEvent = DesignerWpfPropertyGrid.PropertyGrid.PropertyEditingStartedEvent.AddOwner(typeof(PropertyGradientBrushPicker));
            // AddOwner shares the property grid's routed events, so grid handlers listening for
            // them also receive the events raised here.
            PropertyEditingFinishedEvent = DesignerWpfPropertyGrid.PropertyGrid.PropertyEditingFinishedEvent.AddOwner(typeof(PropertyGradientBrushPicker));

            // 綁定 PropertyDescriptor，會紀錄目前編輯的屬性
            PropertyDescriptorProperty = DesignerWpfPropertyGrid.Controls.DoubleEditor.PropertyDescriptorProperty.AddOwner(typeof(PropertyGradientBrushPicker));

            // Null default means no brush until the grid binds one; a change to Color triggers
            // arrange for this control and its parent.
            FrameworkPropertyMetadata metadata = new FrameworkPropertyMetadata(
                null, FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsParentArrange, OnColorPropertyChanged);
            ColorProperty = DependencyProperty.Register("Color", typeof(Brush), typeof(PropertyGradientBrushPicker), metadata);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyGradientBrushPicker"/> class.
        /// </summary>
        public PropertyGradientBrushPicker()
        {
            this.Loaded += this.OnLoaded;
            this.Unloaded += this.OnUnloaded;
        }

        /// <summary>
        /// Gets or sets 目前編輯中的屬性描述器
        /// </summary>
        public PropertyDescriptor PropertyDescriptor
        {
            get
            {
                return (PropertyDescriptor)this.GetValue(PropertyDescriptorProperty);
            }

            set
            {
                this.SetValue(PropertyDescriptorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets color 用來儲存目前 brush 的顏色
        /// </summary>
        public Brush Color
        {
            get { return (Brush)this.GetValue(ColorProperty); }
            set { this.SetValue(ColorProperty, value); }
        }

        /// <summary>
        /// Gets a value indicating whether 是否支援漸層
        /// </summary>
        public bool IsGradientSupported
        {
            get
            {
                // 外框與字體顏色不支援漸層
                if (this.PropertyDescriptor.DisplayName == TextsIde.Property_Outline ||
                    this.PropertyDescriptor.DisplayName == TextsIde.Property_FontColor)
                {
                    return false;
                }

                // SolidColorBrush 型別的屬性不支援漸層
                if (typeof(SolidColorBrush) != this.PropertyDescriptor.PropertyType)
                {
                    return true;
                }

                return false;
            }
        }

        // 是否為填滿屬性
        private bool IsBackGround
        {
            get
            {
                if (this.PropertyDescriptor.DisplayName == TextsIde.Property_Fill)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Called when [isKeyboardFocusWithin] is changed.
        /// 由於選色器有很多元件挑選，因此 KeyBoardFocus 只要進入就觸發開始編輯。
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
            // Focus moving between the picker's inner parts keeps IsKeyboardFocusWithin true, so
            // this raises the started event only when focus first enters, not on every inner move.
            if (this.IsKeyboardFocusWithin)
            {
                this.RaisePropertyEditingStarted();
            }

            base.OnIsKeyboardFocusWithinChanged(e);
        }

        /// <summary>
        /// Called when [isDropDownOpen changed]
        /// </summary>
        /// <param name="isOpen">是否打開下拉</param>
        protected override void OnIsDropDownOpenChanged(bool isOpen)
        {
            if (isOpen)
            {
                // 重設顏色是否已確認
                this.colorPickerLogic.ColorCommitted = false;

                // 重設為不需要同步
                this.isSelectedOriginalColor = false;

                // 保存一份目前 SelectedColor 的複本作為原本的顏色
                if (this.SelectedColor != null)
                {
                    // A clone is kept so later edits to SelectedColor while the drop-down is open
                    // cannot alter the saved original.
                    this.colorPickerLogic.OriginalColor = this.SelectedColor.Clone();
                }
                else
                {
                    // With no current brush, the original is cleared too, so a stale original from
                    // an earlier opening is never compared against.
                    this.colorPickerLogic.OriginalColor = null;
                }
            }
            else
            {
                // 選回原本的顏色
                if (this.colorPickerLogic.SelectedColorIsOriginalColor)
                {
                    // Closing the drop-down with the original color still chosen finishes editing
                    // with a null descriptor, so the grid records no property change.
                    this.RaisePropertyEditingFinished(null);
                }
                else
                {
                    // Transfer the color from the local Color dependency property to the SelectedColor
                    this.SelectedColor = this.Color;

                    this.RaisePropertyEditingFinished(this.PropertyDescriptor);
                }
            }

            base.OnIsDropDownOpenChanged(isOpen);
        }

        /// <summary>
        /// Static 來改變 Dependency Property 中的 Color
        /// </summary>
        /// <param name="o">refer to subject</param>
        /// <param name="e">EventArgs</param>
        private static void OnColorPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            ((PropertyGradientBrushPicker)o).OnColorChanged(e.OldValue as Brush, e.NewValue as Brush);
        }

        /// <summary>
        /// Called when [color changed] Override
        /// </summary>
        /// <param name="oldBrush">舊的 </param>
        /// <param name="newBrush">新的</param>
        protected virtual void OnColorChanged(Brush oldBrush, Brush newBrush)
        {
            // 若下拉打開就是離開的時候才觸發
            if (this.IsDropDownOpen)
            {
                // Changes that arrive while the drop-down is open are applied when it closes, so
                // they are not marked for idle resync.
                return;
            }

            // 標記為需要在閒置時同步 SelectedColor
            this.isSelectedOriginalColor = true;
        }

        /// <summary>
        /// Updates the property descriptor 依屬性設定下拉選單的命令
        /// </summary>
        private void UpdatePropertyDescriptor()
        {
            this.ColorCommand = this.colorPickerLogic.ColorCommand;

            // support gradient must be displayed
            if (this.IsGradientSupported)
            {
                // Gradient commands are set only when supported, and MoreGradients only for the
                // fill property; they are never cleared here, so a picker reused for another
                // property keeps any commands set earlier.
                this.GradientCommand = this.colorPickerLogic.GradientCommand;

                // 填滿屬性才有更多漸層
                if (this.IsBackGround)
                {
                    this.MoreGradientsCommand = this.colorPickerLogic.MoreGradientsCommand;
                }
            }

            this.MoreColorsCommand = this.colorPickerLogic.MoreColorsCommand;
            this.NoColorCommand = this.colorPickerLogic.NoColorCommand;
        }

        // called when property editing is started
        private void RaisePropertyEditingStarted()
        {
            // The started event always carries the current descriptor, which may be null before
            // the grid sets it.
            this.RaiseEvent(new System.Windows.Controls.WpfPropertyGrid.PropertyEditingEventArgs(PropertyEditingStartedEvent, this, this.PropertyDescriptor));
        }

        // called when property editing is finished
        private void RaisePropertyEditingFinished(PropertyDescriptor property)
        {
            this.RaiseEvent(new System.Windows.Controls.WpfPropertyGrid.PropertyEditingEventArgs(PropertyEditingFinishedEvent, this, property));
        }

        // on Loaded
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // construct logic
            this.colorPickerLogic = new PropertyGradientBrushPickerLogic(this);

            // 設定下拉選單的命令
            this.UpdatePropertyDescriptor();

            // Transfer the color from the color dependency property
            this.SelectedColor = this.Color;

            // add event which can refer to this method when user in idle refer to OnUserIdle
            IApplicationService service = ServiceContainerCF.GetServiceSafe<IApplicationService>();
            if (service != null)
            {
                // Subscribing on Loaded and unsubscribing on Unloaded keeps the long-lived service
                // from holding this picker after it leaves the tree.
                service.UserIdling += this.OnUserIdle;
            }
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // remove the user idle event handler
            IApplicationService service = ServiceContainerCF.GetServiceSafe<IApplicationService>();
            if (service != null)
            {
                service.UserIdling -= this.OnUserIdle;
            }
        }

        // user in idle refer this event and logic in this event is change colorPicker selectedColor
        private void OnUserIdle(object sender, EventArgs e)
        {
            // Only a change of Color made while the drop-down was closed sets the flag; otherwise
            // idle passes leave SelectedColor alone.
            if (!this.isSelectedOriginalColor)
            {
                return;
            }

            // The flag is cleared before the assignment, so each Color change causes one resync at
            // most.
            this.isSelectedOriginalColor = false;
            this.SelectedColor = this.Color;
        }
        #region IPropertyEditing

        /// <summary>
        /// Gets and Sets 為了實做 IPropertyEditing
        /// </summary>
        PropertyDescriptor IPropertyEditing.PropertyDescriptor { get { return this.PropertyDescriptor; } set { this.PropertyDescriptor = value; } }

        /// <summary>
        /// Fire the property editing started event.
        /// </summary>
        void IPropertyEditing.FirePropertyEditingStarted()
        {
            this.RaisePropertyEditingStarted();
        }

        /// <summary>
        /// Fire the property editing finished event.
        /// </summary>
        void IPropertyEditing.FirePropertyEditingFinished()
        {
            // Callers through the interface always finish with the current descriptor, even when
            // the color did not change.
            this.RaisePropertyEditingFinished(this.PropertyDescriptor);
        }
        #endregion
    }
}
