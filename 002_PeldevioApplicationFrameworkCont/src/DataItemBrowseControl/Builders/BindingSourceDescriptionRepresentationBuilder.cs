/*
 * Turns binding source descriptions into view models for a browse control, either as a flat list
 * sorted by Name or as a tree. The tree build sorts descriptions by FullName, then puts each one
 * under an indexer parent ('.'), under structured-tag folder nodes ('/') made as needed, or at the
 * root. A cache created for each tree build maps paths to nodes so later items can find their
 * parents. The two flags of the lazily resolved structured-tag service decide which grouping
 * applies.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Api.Service;
using Core.Api.Utilities;
using Core.Controls.Api.Bindings.DataSources;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Peldevio.ApplicationFramework.Controls.Expressions;
using Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors;
using Peldevio.ApplicationFramework.Interfaces.StructuredTag.Services;
using Assert = Peldevio.ApplicationFramework.Common.Utilities.Assertion.Assert;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.Builders
{
	public class BindingSourceDescriptionRepresentationBuilder : IBindingSourceDescriptionRepresentationBuilder
	{
		/// <summary>
		/// Resolved only when a flag property is first read, and only the tree build reads them.
		/// </summary>
		private readonly ILazy<IStructuredTagService> _structuredTagService;

		public BindingSourceDescriptionRepresentationBuilder() : this(ServiceContainerCF.GetServiceLazy<IStructuredTagService>())
		{
		}

		public BindingSourceDescriptionRepresentationBuilder(ILazy<IStructuredTagService> structuredTagService)
		{
			_structuredTagService = structuredTagService;
		}

		private bool HasStructuredTagExpressionsSupport => _structuredTagService.Value.StructuredTagsEnabled;

		private bool HasStructuredTagVisualizationSupport => _structuredTagService.Value.StructuredTagsVisualizationEnabled;

		public Task<IEnumerable<BindingSourceDescriptionViewModelBase>> BuildListAsync(IEnumerable<BindingSourceDescription> bindingSourceDescriptions)
		{
			// CreateList returns a deferred LINQ query, so the sorting and view model creation run
			// when the caller enumerates the result, not inside this task.
			return Task.Factory.StartNew(() => CreateList(bindingSourceDescriptions));
		}

		public Task<IEnumerable<BindingSourceDescriptionViewModelBase>> BuildTreeAsync(IEnumerable<BindingSourceDescription> bindingSourceDescriptions)
		{
			// Unlike the list build, the whole tree is built inside the task and returned as a
			// finished list.
			return Task.Factory.StartNew(() => CreateHierarchical(bindingSourceDescriptions));
		}

		private static IEnumerable<BindingSourceDescriptionViewModelBase> CreateList(IEnumerable<BindingSourceDescription> bindingSourceDescriptions)
		{
			// This uses the default string ordering on Name rather than the alphanumeric comparer
			// the tree uses, and there is no null assertion.
			return bindingSourceDescriptions.OrderBy(d => d.Name).Select(d => BindingSourceDescriptionViewModel.Create(d));
		}

		private IEnumerable<BindingSourceDescriptionViewModelBase> CreateHierarchical(IEnumerable<BindingSourceDescription> bindingSourceDescriptions)
		{
			Assert.IsNotNull(bindingSourceDescriptions, "bindingSourceDescriptions is null");
			HierarchicalBindingSourceDescriptionViewModelCache cache = new HierarchicalBindingSourceDescriptionViewModelCache();
			List<BindingSourceDescriptionViewModelBase> bindingSourceDescriptionViewModels = new List<BindingSourceDescriptionViewModelBase>();
			List<BindingSourceDescription> orderedBindingSourceDescriptions = bindingSourceDescriptions.ToList();
			var comparer = new AlphaNumericStringComparer();
			// Items are placed in this order, and the indexer check only finds a parent already
			// created earlier in this loop.
			orderedBindingSourceDescriptions.Sort((a, b) => comparer.Compare(a.FullName, b.FullName));
			foreach (var bindingSourceDescription in orderedBindingSourceDescriptions)
			{
				// Indexer grouping is checked first, so a name that contains both '.' and '/' is
				// grouped by its indexer path when expression support is on and its parent is listed
				// (sorted ahead of it); without its parent it is placed like any other item.
				if (HasStructuredTagExpressionsSupport && IndexerHierarchyParser.HasAncestor(bindingSourceDescription) && cache.Contains(IndexerHierarchyParser.GetAncestorPath(bindingSourceDescription)))
				{
					AddIndexHierarchy(bindingSourceDescription, cache);
				}
				else if (HasStructuredTagVisualizationSupport && StructuredTagHierarchyParser.HasAncestor(bindingSourceDescription))
				{
					AddStructuredTagHierarchy(bindingSourceDescription, cache, bindingSourceDescriptionViewModels);
				}
				else
				{
					// The root item is still registered in the cache, which is how later '.'
					// children find it as their parent.
					bindingSourceDescriptionViewModels.Add(cache.Create(bindingSourceDescription, bindingSourceDescription.Name, null));
				}
			}
			// Only root entries are re-sorted here: top-level folders and ungrouped items, mixed
			// together by display Name.
			bindingSourceDescriptionViewModels.Sort((a, b) => comparer.Compare(a.Name, b.Name));
			return bindingSourceDescriptionViewModels;
		}

		private void AddIndexHierarchy(BindingSourceDescription bindingSourceDescription, HierarchicalBindingSourceDescriptionViewModelCache cache)
		{
			HierarchicalBindingSourceDescriptionViewModel parent;
			string parentPath = IndexerHierarchyParser.GetAncestorPath(bindingSourceDescription);
			parent = cache.GetOrNull(parentPath);
			// The caller comes here only when the parent path is in the cache, so the item is
			// always created under its parent.
			cache.Create(bindingSourceDescription, IndexerHierarchyParser.GetName(bindingSourceDescription), parent);
		}

		/// <summary>
		/// Creates any missing folder nodes along the '/' path, then attaches the item to the
		/// deepest one. For ancestor segments A and B, the loop checks the paths "A" and "A/B" in
		/// turn.
		/// </summary>
		private void AddStructuredTagHierarchy(BindingSourceDescription bindingSourceDescription, HierarchicalBindingSourceDescriptionViewModelCache cache, ICollection<BindingSourceDescriptionViewModelBase> bindingSourceDescriptionViewModels)
		{
			HierarchicalBindingSourceDescriptionViewModel parent;
			string path;
			string[] deconstructedAncestors;

			string parentPath = StructuredTagHierarchyParser.GetAncestorPath(bindingSourceDescription);
			deconstructedAncestors = StructuredTagHierarchyParser.EnumerateParents(bindingSourceDescription).ToArray();
			// If every folder already exists, the loop only continues, so this node stays the
			// attach point.
			parent = cache.GetOrNull(parentPath);

			for (int i = 0; i < deconstructedAncestors.Length; i++)
			{
				path = string.Join(StructuredTagHierarchyParser.AncestorSeparator.ToString(), deconstructedAncestors.Take(i + 1));
				if (cache.Contains(path))
				{
					continue;
				}

				if (i > 0)
				{
					// A missing deeper folder takes its parent from its own path, which exists by
					// now because an earlier pass found it or created it.
					parent = cache.GetOrNull(StructuredTagHierarchyParser.GetAncestorPath(path));
				}

				parent = cache.Create(path, deconstructedAncestors[i], parent);
				// Only a newly created top-level folder joins the root list; an existing one was
				// added when it was first made.
				if (i == 0)
				{
					bindingSourceDescriptionViewModels.Add(parent);
				}
			}
			cache.Create(bindingSourceDescription, StructuredTagHierarchyParser.GetName(bindingSourceDescription), parent);
		}


		public bool IsHierarchical(IEnumerable<BindingSourceDescription> bindingSourceDescriptions)
		{
			Assert.IsNotNull(bindingSourceDescriptions, "bindingSourceDescriptions is null");
			// The service flags are not checked here, so this can return true even when the tree
			// build will place every item at the root.
			return bindingSourceDescriptions.Any(d => IndexerHierarchyParser.HasAncestor(d) || StructuredTagHierarchyParser.HasAncestor(d));
		}

		/// <summary>
		/// '.' marks indexer nesting and '/' marks structured-tag folders.
		/// </summary>
		private static readonly HierarchyParser IndexerHierarchyParser = new HierarchyParser('.');

		private static readonly HierarchyParser StructuredTagHierarchyParser = new HierarchyParser('/');
	}
}
