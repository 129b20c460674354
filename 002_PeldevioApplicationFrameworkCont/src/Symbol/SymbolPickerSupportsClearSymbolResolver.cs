/*
 * One-way binding converter. It ignores its input and returns whether the symbol picker currently
 * supports clearing a symbol, read from a state object it owns. ConvertBack is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Peldevio.ApplicationFramework.Controls.Ribbon.Context.ViewModels;

namespace Peldevio.ApplicationFramework.Controls.Symbol
{
    public class SymbolPickerSupportsClearSymbolResolver : IValueConverter
    {
        private readonly SymbolPickerState symbolPickerState;

        public SymbolPickerSupportsClearSymbolResolver()
        {
            symbolPickerState = new SymbolPickerState();
        }

        #region IValueConverter members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Refreshed on every conversion so the result reflects the state when the binding
            // evaluates, not when the converter was created.
            symbolPickerState.Update();

            return symbolPickerState.IsSupportingClearSymbol;
        }

        public object ConvertBack(
            object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
