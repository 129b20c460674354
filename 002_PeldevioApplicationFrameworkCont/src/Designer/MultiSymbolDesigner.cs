/*
 * Runs design-time setup for multi-symbol controls. When such a control is created without
 * initialization values, it makes sure the control has a main symbol name. The name comes from the
 * first interval, or from a modal picture editor dialog when there are no intervals. Renames are
 * applied to the main name and to each non-null interval item, and the same places are read back
 * when listing the symbol names in use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using Peldevio.ApplicationFramework.Common.Dynamics;
using Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors;
using Peldevio.ApplicationFramework.Controls.RibbonContent;
using Peldevio.ApplicationFramework.Controls.Symbol;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
	public class MultiSymbolDesigner : SymbolControlDesignerBase
	{
		public MultiSymbolDesigner(IServiceProvider serviceProvider)
			: base(serviceProvider)
		{
		}

		protected override bool FinalizeCreateControl(FrameworkElement control, IDictionary<string, object> initializationValues)
		{
			// Only a fresh creation with an empty dictionary goes through setup; a control that is
			// not an IMultiSymbol, or whose setup fails or is cancelled, stops creation before the
			// base step runs.
			if (initializationValues.Count == 0)
			{
				var symbolControl = control as IMultiSymbol;
				if (symbolControl == null)
					return false;
				if (!InitializeMultiSymbol(symbolControl))
					return false;
			}

			return base.FinalizeCreateControl(control, initializationValues);
		}

		protected override void OnSymbolAdded(FrameworkElement control, string oldSymbolName, string newSymbolName)
		{
			var symbolControl = control as IMultiSymbol;
			if (symbolControl == null)
				return;

			// The main name is replaced only when it is set and matches the old name exactly under
			// ordinal comparison.
			if (!string.IsNullOrEmpty(symbolControl.SymbolName))
				if (symbolControl.SymbolName.Equals(oldSymbolName, StringComparison.Ordinal))
					symbolControl.SymbolName = newSymbolName;
			foreach (SymbolInterval symbolInterval in symbolControl.SymbolIntervals)
			{
				var multiSymbolItem = symbolInterval.Value;
				if (multiSymbolItem != null)
				{
					if (multiSymbolItem.SymbolName.Equals(oldSymbolName, StringComparison.Ordinal))
						multiSymbolItem.SymbolName = newSymbolName;
				}
			}
			// Refreshes once, after the main name and every interval item have been updated.
			symbolControl.Refresh();
		}

		protected override IEnumerable<string> GetSymbolNames(FrameworkElement frameworkElement)
		{
			var symbolControl = frameworkElement as IMultiSymbol;
			if (symbolControl != null)
			{
				// Names are not de-duplicated, so a main name copied from the first interval is
				// yielded twice.
				if (!string.IsNullOrEmpty(symbolControl.SymbolName))
					yield return symbolControl.SymbolName;
				foreach (SymbolInterval symbolInterval in symbolControl.SymbolIntervals)
				{
					var multiSymbolItem = symbolInterval.Value;
					if (multiSymbolItem != null)
						yield return multiSymbolItem.SymbolName;
				}
			}
		}

		protected virtual bool InitializeMultiSymbol(IMultiSymbol symbolControl)
		{
			if (!string.IsNullOrEmpty(symbolControl.SymbolName))
				return true;
			// With no intervals the user must configure some through the dialog.
			if (symbolControl.SymbolIntervals.Count == 0)
				return ConfigureMultiSymbol(symbolControl as Symbol.Symbol);
			// Example: with intervals whose items are named "A" and "B", the main name becomes
			// "A".
			symbolControl.SymbolName = ((symbolControl.SymbolIntervals[0] as SymbolInterval).Value as IMultiSymbolItem).SymbolName;
			return true;
		}

		protected virtual bool ConfigureMultiSymbol(Symbol.Symbol symbol)
		{
			DialogResult dialogResult = DialogResult.None;
			// Both the form manager and the editor are disposed before the result is checked.
			using (var ribbonContentSettingFormManager = new RibbonContentSettingFormManager())
			{
				using (var multiPictureEditorControl = new MultiPictureEditorControl(symbol))
				{
					ribbonContentSettingFormManager.CreateSettingsForm(null, multiPictureEditorControl);
					ribbonContentSettingFormManager.DropDownStyle = Peldevio.ApplicationFramework.Controls.RibbonContent.DropDownStyle.Ribbon;

					dialogResult = ribbonContentSettingFormManager.ShowDialog();
				}
			}

			// Success needs OK and at least one interval, so confirming an empty configuration
			// still fails.
			if (dialogResult == DialogResult.OK &&
				symbol.SymbolIntervals.Count > 0)
			{
				return true;
			}

			return false;
		}
	}
}
