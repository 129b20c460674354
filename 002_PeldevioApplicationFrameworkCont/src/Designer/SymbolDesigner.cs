/*
 * Designer for single-symbol controls that reports the symbol's name, fills in a default symbol
 * when a control is created without one, and sizes it. OnSymbolAdded takes on the new symbol name,
 * refreshes the symbol and resets its size when it is still unsized. InitializeSize makes each
 * layout side at least MinSize and then, for a Picture, shrinks one dimension.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Peldevio.ApplicationFramework.Controls.Layout;
using Peldevio.ApplicationFramework.Controls.Symbol;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
	public class SymbolDesigner : SymbolControlDesignerBase
	{
		private const int MinSize = 5;

		public SymbolDesigner(IServiceProvider serviceProvider) : base(serviceProvider)
		{
		}

		protected override bool FinalizeCreateControl(FrameworkElement control, IDictionary<string, object> initializationValues)
		{
			// A default symbol is chosen only when the control gets no initialization values and
			// has no symbol name yet; every other case goes to the base implementation.
			if (initializationValues.Count == 0)
			{
				var symbol = (ISymbol)control;

				if (string.IsNullOrEmpty(symbol.SymbolName))
				{
					return SelectDefaultSymbol(control);
				}
			}

			return base.FinalizeCreateControl(control, initializationValues);
		}

		protected override void OnSymbolAdded(FrameworkElement control, string oldSymbolName, string newSymbolName)
		{
			if (control is not ISymbol symbol)
			{
				return;
			}

			// With no current name, the added symbol is adopted and the size reset; an existing
			// name is replaced only when it ordinally equals the old name.
			if (string.IsNullOrEmpty(symbol.SymbolName))
			{
				symbol.SymbolName = newSymbolName;

				symbol.ResetSize();
			}
			else if (symbol.SymbolName.Equals(oldSymbolName, StringComparison.Ordinal))
			{
				symbol.SymbolName = newSymbolName;
			}

			symbol.Refresh();

			// If both dimensions are still NaN after Refresh, the size is reset again.
			if (double.IsNaN(symbol.SymbolHeight) && double.IsNaN(symbol.SymbolWidth))
			{
				symbol.ResetSize();
			}
		}

		protected override void InitializeSize(ISymbol symbol)
		{
			var adapter = (ILayoutObjectAdapterCF)((ILayoutObjectAdapterFactoryCF)LayoutObjectAdapterFactory.Instance).GetLayoutObjectAdapter(symbol);

			// For example, a width of 2 becomes 5, while 12 stays as it is.
			if (adapter.Width < MinSize)
			{
				adapter.Width = MinSize;
			}

			if (adapter.Height < MinSize)
			{
				adapter.Height = MinSize;
			}

			ResizePictureToFit(symbol);
			symbol.Stretch = true;
		}

		private void ResizePictureToFit(ISymbol symbol)
		{
			if (symbol is not Picture picture)
			{
				return;
			}

			var originalWidth = symbol.SymbolWidth;
			var originalHeight = symbol.SymbolHeight;

			var adapter = (ILayoutObjectAdapter)((ILayoutObjectAdapterFactoryCF)LayoutObjectAdapterFactory.Instance).GetLayoutObjectAdapter(symbol);

			// A wider-than-tall picture of 200 by 100 keeps the SymbolWidth read before resizing,
			// gets height MinSize and is then reset; a tall or square one keeps its height and
			// gets width MinSize.
			if (picture.OriginalWidth > picture.OriginalHeight)
			{
				adapter.Resize(originalWidth, MinSize, Corner.BottomRight);

				symbol.ResetSize();
			}
			else
			{
				adapter.Resize(MinSize, originalHeight, Corner.BottomRight);
			}
		}

		protected override IEnumerable<string> GetSymbolNames(FrameworkElement frameworkElement)
		{
			// Any other element yields nothing; an ISymbol's name is yielded even when it is null
			// or empty.
			if (frameworkElement is ISymbol symbol)
			{
				yield return symbol.SymbolName;
			}
		}
	}
}
