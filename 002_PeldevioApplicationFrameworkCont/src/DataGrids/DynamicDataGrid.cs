using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Peldevio.ApplicationFramework.Controls.Expressions;

namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
    /// <summary>
    /// A special DataGrid for display of collections of <see cref="IDynamicObservableCollection"/>
    /// </summary>
    public class DynamicDataGrid : DataGrid
    {
  /// <summary>
  /// Attached Dependency Property that exposes the currently selected items to client code, instead of the proxies we create for dynamic object binding
  /// We can only stick dependency properties on certain objects and we are not allowed to modify DataGrid.
  /// (this actually allows any non existing property to be assigned on any object, but lets not go there)
  /// </summary>
  [Browsable(false)]
  [Core.Component.Api.ComponentModel.PeldevioBrowsable(false)]
  public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.RegisterAttached("SelectedItems", typeof(IList), typeof(DynamicDataGrid), new FrameworkPropertyMetadata(null, OnSelectedItemsChanged));

  /// <summary>
  /// Stores what columns are sorted
  /// </summary>
  private readonly List<Tuple<PropertyDescriptor, ListSortDirection>> _sortColumns;

        /// <summary>
        /// Constructor
        /// </summary>
        public DynamicDataGrid()
        {
            _sortColumns = new List<Tuple<PropertyDescriptor, ListSortDirection>>();
        }

        /// <inheritdoc />
        protected override void OnAutoGeneratingColumn(DataGridAutoGeneratingColumnEventArgs e)
        {
            var propertyDescriptor = (PropertyDescriptor)e.PropertyDescriptor;
      if (e.PropertyType.IsEnum)
       throw new NotImplementedException("DataGrid does not support generation of templateColumns from enums.");
      if (typeof(Boolean).IsAssignableFrom(e.PropertyType))
       throw new NotImplementedException(
        "DataGrid does not support generation of templateColumns from booleans, so we cant display a 'engineering unit' type column (they simply get stringified with ToString).");
      if (typeof(Uri).IsAssignableFrom(e.PropertyType))
       throw new NotImplementedException("DataGrid does not support generation of templateColumns from Uri, so we cant display a 'Tagname' type column (they simply get stringified with ToString).");
            var dataGridTextColumn = new PropertyDescriptorTextColumn(propertyDescriptor);
      // Non-comparable values cannot be ordered, so header clicks on them do not sort.
      if (!typeof(IComparable).IsAssignableFrom(e.PropertyType))
      {
       dataGridTextColumn.CanUserSort = false;
      }

            var binding = new Binding(propertyDescriptor.Name);
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
      // Conversion errors from the property's TypeConverter surface as validation errors instead
      // of exceptions.
      binding.ValidationRules.Add(new TypeConverterValidationRule(propertyDescriptor.Converter));
            // Column is assigned before the base call so subscribers see the replacement column.
            e.Column = dataGridTextColumn;
            dataGridTextColumn.Header = propertyDescriptor.DisplayName;
      // Converter uses the same TypeConverter as validation so display and parsing match.
      binding.Converter = new TypeConverterToValueConverter(propertyDescriptor.Converter);
      dataGridTextColumn.Binding = binding;
      dataGridTextColumn.Width = DataGridLength.Auto;
      base.OnAutoGeneratingColumn(e);
        }

  protected override void OnSorting(DataGridSortingEventArgs e)
  {
   // ItemsSource must be an IDynamicObservableCollection and columns
   // PropertyDescriptorBoundColumn, or these casts throw.
   IDynamicObservableCollection sortableCollection = (IDynamicObservableCollection)ItemsSource;
   var propertyDescriptor = ((PropertyDescriptorBoundColumn)e.Column).PropertyDescriptor;
   var direction = e.Column.SortDirection;
   // Unsorted or descending toggles to ascending; ascending toggles to descending.
   var newSortDir =
    (direction.HasValue && direction == ListSortDirection.Ascending
     ? ListSortDirection.Descending
     : ListSortDirection.Ascending);

   // With Ctrl held the column is moved to the end of the sort key list; other keys are kept.
   if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
   {
    if (_sortColumns.Count > 0 && _sortColumns.Any(x => x.Item1 == propertyDescriptor))
    {
     // Single throws if the descriptor was added twice; the remove-then-add below keeps it unique.
     _sortColumns.Remove(_sortColumns.Single(x => x.Item1 == propertyDescriptor));
    }
   }
   else
   {
    // Clear all other columns sort
    _sortColumns.Clear();
    // Without Ctrl only the clicked column keeps a sort arrow.
    if (Columns != null)
    {
     foreach (DataGridColumn column in Columns)
     {
      if (column != e.Column)
        column.SortDirection = null;
     }
    }
   }

   // Order of the list sets sort priority: first entry is the primary key.
   _sortColumns.Add(new Tuple<PropertyDescriptor, ListSortDirection>(propertyDescriptor, newSortDir));
   sortableCollection.Sort(_sortColumns);
   e.Column.SortDirection = newSortDir;
   // Handled stops the DataGrid's own view sorting from overriding the collection sort.
   e.Handled = true;
  }

  /// <summary>
  /// Returns a list of all selected item from DataGrid  
  /// </summary>
  /// <param name="dependencyObject"><see cref="DataGrid"/> containing list of <see cref="SelectedItemsProperty"/></param>
  /// <returns>List of all selected items</returns>
  public static IList GetSelectedItems(DependencyObject dependencyObject)
  {
   // Returns null until a list is attached; callers must attach a list first.
   return (IList)dependencyObject.GetValue(SelectedItemsProperty);
  }

  /// <summary>
  /// Sets the selected <paramref name="value"/> <see cref="IList"/> to <paramref name="dependencyObject"/>
  /// </summary>
  /// <param name="dependencyObject"><see cref="DataGrid"/> containing list of <see cref="SelectedItemsProperty"/></param>
  /// <param name="value">List of value to be set</param>
  public static void SetSelectedItems(DependencyObject dependencyObject, IList value)
  {
   dependencyObject.SetValue(SelectedItemsProperty, value);
  }

  /// <summary>
  /// Called if <see cref="SelectedItemsProperty"/> has chnaged
  /// </summary>
  /// <param name="d"><see cref="DataGrid"/> containing <see cref="SelectedItemsProperty"/></param>
  /// <param name="e">EventArgs</param>
  private static void OnSelectedItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
  {
   // Each change adds another SelectionChanged handler; replacing the list repeatedly stacks
   // handlers on the same grid.
   DataGrid grid = (DataGrid) d;
   grid.SelectionChanged += (s, args) => SetSelectedItems(grid);
   SetSelectedItems(grid);
  }
  
  /// <summary>
  /// Set the proxies of selected items to model objects 
  /// </summary>
  /// <param name="grid"><see cref="DataGrid"/> containing list of <see cref="SelectedItemsProperty"/></param>
  private static void SetSelectedItems(DataGrid grid)
  {
   IList selectedProxyItems = GetSelectedItems(grid);
   if (selectedProxyItems == null)
    return;
   // The bound list is cleared and refilled in place, so it must be a mutable IList.
   selectedProxyItems.Clear();
   
   if (grid.SelectedItems != null)
   {
    // Proxies are unwrapped so clients receive model objects; other items pass through unchanged.
    foreach (var item in grid.SelectedItems)
     selectedProxyItems.Add(typeof(DynamicProxy).IsAssignableFrom(item.GetType()) ? ((DynamicProxy) item).ProxiedObject : item);
   }
  }
 }
}
