/*
 * Reads the browse tree from an OPC server into a collection of items. The root is browsed with an
 * empty handle. The results are fetched page by page while a progress task and a wait cursor are
 * shown. Each element becomes a leaf OpcItem, or an OpcGroupItem if it has children. Each group
 * item is given BrowseNode so that its children can be browsed by handle. If every top-level
 * result is a leaf, Provide rebuilds the tree from the item names through the flat-hierarchy
 * provider.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Common.OpcDA;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Resources.Texts;
using Opc;
using Opc.Da;
using ItemIdentifier = Opc.ItemIdentifier;

namespace Peldevio.ApplicationFramework.Controls.ControllerManager.OpcTreeView
{
	internal class OpcItemHierarchyFromOpcServerProvider
	{
		private readonly IServer m_Server;

		internal OpcItemHierarchyFromOpcServerProvider(IServer server)
		{
			Assert.IsNotNull(server, "Server must not be null");
			m_Server = server;
		}

		public ObservableCollection<OpcItem> Provide()
		{
			var returner = new ObservableCollection<OpcItem>();
			BrowseNode(returner, string.Empty);
			// An empty root result also passes this check, because All is true for no items.
			if (OpcItemHierarchyFromFlatHierarchyProvider.IsFlatHierarchy(returner))
			{
				returner = ConvertHierarchyFromOpcToHierarchyFromMarks(returner);
			}
			return returner;
		}

		private void BrowseNode(ObservableCollection<OpcItem> children, string handle)
		{
			var itemHandle = new ItemIdentifier(handle);
			BrowseFilters filter = new BrowseFilters();
			BrowsePosition position = null;
			// This holds the last segment of the handle, not a delimiter. For "Line.Motor" it is
			// "Motor", and the message names that node. For the empty root handle it is empty, so
			// the generic message is used.
			string delimiter = handle.Split('.').Last();
			string taskMessage = string.IsNullOrEmpty(delimiter) ? TextsIde.BrowsingNodes : string.Format(TextsIde.BrowsingNode, delimiter);
			using (ServiceContainerCF.GetService<IInformationProgressService>().BeginTask(taskMessage, false, null, true))
			{
				using (new WaitCursor())
				{
					do
					{
						// A failed browse yields null and adds nothing; it also clears position,
						// which ends the paging.
						var browseElements = Browse(m_Server, itemHandle, filter, ref position);
						if (browseElements != null)
						{
							foreach (var browseElement in browseElements)
							{
								OpcItem opcItem = GetProperItem(browseElement);
								children.Add(opcItem);
							}
						}
					}
					while (position != null);
				}
			}
		}

		private OpcItem GetProperItem(BrowseElement browseElement)
		{
			if (browseElement.HasChildren)
			{
				return new OpcGroupItem(browseElement.Name, browseElement.ItemName, browseElement.IsItem,
					browseElement.HasChildren, BrowseNode);
			}

			return new OpcItem(browseElement.Name, browseElement.ItemName, browseElement.IsItem, browseElement.HasChildren,
				OpcClassicUtility.GetDefaultValueSinceTypesAreUnpredicatbleWhenBrowsing());
		}

		/// <summary>
		/// A null position starts a new browse, and the server sets the position when more pages
		/// remain. Later calls continue with BrowseNext. Any exception is swallowed and the
		/// position is cleared, which stops the caller's loop.
		/// </summary>
		private static IList<BrowseElement> Browse(IServer server, ItemIdentifier itemHandle, BrowseFilters filter,
			ref BrowsePosition position)
		{
			try
			{
				if (position == null)
				{
					return server.Browse(itemHandle, filter, out position);
				}
				return server.BrowseNext(ref position);
			}
			catch (Exception)
			{
				position = null;
				return null;
			}
		}

		private ObservableCollection<OpcItem> ConvertHierarchyFromOpcToHierarchyFromMarks(IEnumerable<OpcItem> items)
		{
			var provider = new OpcItemHierarchyFromFlatHierarchyProvider(items);
			return provider.Provide();
		}
	}
}
