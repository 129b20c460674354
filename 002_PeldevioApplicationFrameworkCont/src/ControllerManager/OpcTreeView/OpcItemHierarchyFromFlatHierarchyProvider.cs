/*
 * Builds a hierarchy from a list whose entries must all be leaf items, which it passes to the base
 * provider.
 */
using System.Collections.Generic;
using System.Linq;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;

namespace Peldevio.ApplicationFramework.Controls.ControllerManager.OpcTreeView
{
	public class OpcItemHierarchyFromFlatHierarchyProvider : OpcItemHierarchyFromItemNamesProvider
	{
		public OpcItemHierarchyFromFlatHierarchyProvider(IEnumerable<OpcItem> items)
			: base(items)
		{
			Assert.IsTrue(IsFlatHierarchy(items), "Only OPC items supported");
		}

		internal static bool IsFlatHierarchy(IEnumerable<OpcItem> items)
		{
			// The check returns true for an empty sequence.
			return items.All(i => i.IsItem);
		}
	}
}
