using System.Windows;
using System.Windows.Controls;
using Peldevio.ApplicationFramework.Controls.Ribbon.Controls;
using Peldevio.ApplicationFramework.Controls.Ribbon.ViewModels;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Ribbon.Views
{
   /// <summary>
   /// user control
   /// </summary>
   public partial class DataSourceSelectorContent : UserControl
   {
      /// <summary>
      /// dependency property for data source selector
      /// </summary>
      public static readonly DependencyProperty DataSourceSelectorContentControlProperty =
          DependencyProperty.Register("DataSourceSelectorContentControl", typeof(Peldevio.ApplicationFramework.Controls.Ribbon.Controls.DataSourceSelector), typeof(DataSourceSelectorContent));

      /// <summary>
      /// dependency property for minimized
      /// </summary>
      public static readonly DependencyProperty IsRibbonMinimizedProperty =
         DependencyProperty.Register( "IsRibbonMinimized", typeof(bool), typeof(DataSourceSelectorContent), new PropertyMetadata(OnRibbonMinimizedChanged));

      /// <summary>
      /// refer to:  http://stackoverflow.com/questions/16507366/how-do-i-bind-to-an-associated-ribbongroup-property.
      /// </summary>
      /// <param name="d"></param>
      /// <param name="e"></param>
      private static void OnRibbonMinimizedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
      {
         // The cast is not null-checked; this callback only ever runs for
         // DataSourceSelectorContent, the type that registered the property.
         DataSourceSelectorContent dataSourceSelectorContent = d as DataSourceSelectorContent;
         // Pushes the value into the inner selector by hand because its property is not bound to
         // this one in the shown code; a null inner selector here would throw.
         dataSourceSelectorContent.m_DataSourceSelector.IsRibbonMinimized = (bool)e.NewValue;
      }

      /// <summary>
      /// constructor
      /// </summary>
      public DataSourceSelectorContent()
      {
         InitializeComponent();
      }

      /// <summary>
      /// data source selector control for binding in xaml
      /// </summary>
      public Peldevio.ApplicationFramework.Controls.Ribbon.Controls.DataSourceSelector DataSourceSelectorControl
      {
         // Read-only wrapper over the named XAML element; it is null until InitializeComponent has
         // run.
         get { return m_DataSourceSelector; }
      }

      /// <summary>
      /// check if the ribbon is in minimized mode
      /// </summary>
      public bool IsRibbonMinimized
      {
         get { return (bool)GetValue(IsRibbonMinimizedProperty); }
         set { SetValue(IsRibbonMinimizedProperty, value); }
      }
   }
}
