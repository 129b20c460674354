namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
    using System.Windows;
    using Peldevio.ApplicationFramework.Controls.Ribbon.Controls;

    /// <summary>
    /// Contains information about the selected data source.
    /// </summary>
    public partial class DataSourceSelector : PeldevioRibbonGroup
    {
        /// <summary>
        /// The metadata gives no default, so the property starts as false for bool.
        /// </summary>
        public static readonly DependencyProperty IsRibbonMinimizedProperty = DependencyProperty.Register("IsRibbonMinimized", typeof(bool), typeof(DataSourceSelector), new PropertyMetadata(IsRibbonMinimizedPropertyChanged));

        /// <summary>
        /// Forwards each change to the hosted content's control, which is created by
        /// InitializeComponent from the XAML child named m_DataSourceSelectorContent. The default
        /// value false raises no change, so the inner control keeps its own initial value until the
        /// ribbon first reports a state.
        /// </summary>
        private static void IsRibbonMinimizedPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) => ((DataSourceSelector)sender).m_DataSourceSelectorContent.DataSourceSelectorControl.IsRibbonMinimized = (bool)e.NewValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataSourceSelector"/> class.
        /// </summary>
        public DataSourceSelector() => this.InitializeComponent();

        /// <summary>
        /// Gets or sets a value indicating whether the ribbon has minimized.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the ribbon is minimized; otherwise, <c>false</c>.
        /// </value>
        public bool IsRibbonMinimized
        {
            get => (bool)this.GetValue(IsRibbonMinimizedProperty);
            set => this.SetValue(IsRibbonMinimizedProperty, value);
        }
    }
}
