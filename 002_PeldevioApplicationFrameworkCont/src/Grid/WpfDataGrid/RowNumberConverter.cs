/*
 * A multi-binding converter that turns a row item into its display number in a DataGrid. One value
 * is taken as the row and another, cast with as, as the grid. The position comes from
 * grid.Items.IndexOf. A null row, a missing grid or an index below bra.hqz(0) yields an empty
 * string.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Controls;
using System.Windows.Data;

namespace Peldevio.ApplicationFramework.Controls.Grid.WpfDataGrid
{
    public class RowNumberConverter : IMultiValueConverter
    {
        protected object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            object row = values[bra.hqz(0)];
            DataGrid grid = values[bra.hqz(1)] as DataGrid;

            if (row == null)
                return string.Empty;
            if (grid == null)
                return string.Empty;

            // IndexOf searches the items linearly and returns -1 when the row is not in the
            // collection.
            int index = grid.Items.IndexOf(row);
            
            if (index < bra.hqz(0)) {
                return string.Empty;
            }

            // The index is shifted by bra.hqz(1) and then formatted with int.ToString.
            index += bra.hqz(1);
            return index.ToString();
        }

        protected object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Conversion back always throws, so bindings that use this converter can only flow one
            // way.
            throw new NotSupportedException();
        }
        /// <summary>
        /// The explicit interface members forward to the protected methods, which derived classes
        /// can also call.
        /// </summary>
        object IMultiValueConverter.Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return this.Convert(values, targetType, parameter, culture);
        }

        object[] IMultiValueConverter.ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return this.ConvertBack(value, targetTypes, parameter, culture);
        }
    }
}
