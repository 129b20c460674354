using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
  /// <summary>
  /// Sorts rows by property descriptors that are computed at run time.
  /// </summary>
  public interface IDynamicObservableCollection
  {
    /// <summary>
    /// Sort by dynamic properties
    /// </summary>
    /// <param name="propertyDescriptor">see <see cref="DynamicPropertyDescriptor{TSource}"/>, other properties can not verify descending operation</param>
    void Sort(PropertyDescriptor propertyDescriptor, ListSortDirection direction);

    /// <summary>
    /// Sort by dynamic properties
    /// </summary>
    /// <param name="descriptorDirectionTuples">see <see cref="DynamicPropertyDescriptor{TSource}"/>, other properties can not verify descending operation</param>
    void Sort(IEnumerable<Tuple<PropertyDescriptor, ListSortDirection>> descriptorDirectionTuples);
  }
}
