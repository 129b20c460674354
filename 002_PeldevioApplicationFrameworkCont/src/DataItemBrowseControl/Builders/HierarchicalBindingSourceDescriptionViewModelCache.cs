/*
 * Keeps a name-keyed registry of hierarchical binding source view models, so each name maps to
 * exactly one view model. Both Create overloads build a view model and hand it to Save. Save
 * asserts that the name is new, appends the view model to its parent's Children when a parent is
 * given, and then records it. Get and GetOrNull look view models up by name and return null when
 * the name is absent.
 */
using System.Collections.Generic;
using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
using Core.Controls.Api.Bindings.DataSources;
using System.Linq;

namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl.Builders
{
    internal sealed class
        HierarchicalBindingSourceDescriptionViewModelCache
    {
        private readonly Dictionary<string, HierarchicalBindingSourceDescriptionViewModel> viewModels;

        public HierarchicalBindingSourceDescriptionViewModelCache()
        {
            this.viewModels = new Dictionary<string, HierarchicalBindingSourceDescriptionViewModel>();
        }

        public HierarchicalBindingSourceDescriptionViewModel Create(BindingSourceDescription bindingSourceDescription,
            string displayName, HierarchicalBindingSourceDescriptionViewModel parentViewModel = null)
        {
            Assert.IsNotNull(bindingSourceDescription, "Valid BindningSourceDescription reference needed.");
            // This check repeats the one in Save, but here it fires before the view model is
            // constructed.
            Assert.IsFalse(viewModels.ContainsKey(bindingSourceDescription.Name), "A view model with this name already exists.");
            var viewModel = new HierarchicalBindingSourceDescriptionViewModel(bindingSourceDescription,
                displayName, parentViewModel);
            // The key is the description's Name, so a later Get with that name finds this view
            // model.
            return Save(bindingSourceDescription.Name, viewModel, parentViewModel);
        }

        public HierarchicalBindingSourceDescriptionViewModel Create(
            string fullName, string displayName, HierarchicalBindingSourceDescriptionViewModel parentViewModel = null)
        {
            Assert.IsNotNull(fullName, "Valid fullName reference needed.");
            var viewModel = new HierarchicalBindingSourceDescriptionViewModel(fullName, displayName, parentViewModel);
            // Here the key is the caller's full name instead of a description name.
            return Save(fullName, viewModel, parentViewModel);
        }

        public HierarchicalBindingSourceDescriptionViewModel Get(string name)
        {
            Assert.IsNotNullOrEmpty(name, "Valid name needed so that view model can be retrieved from");

            // TryGetValue leaves viewModel null on a miss, so an unknown name yields null rather
            // than throwing.
            viewModels.TryGetValue(name, out HierarchicalBindingSourceDescriptionViewModel viewModel);
            return viewModel;
        }

        /// <summary>
        /// Like Get, but an empty name gives null too.
        /// </summary>
        public HierarchicalBindingSourceDescriptionViewModel GetOrNull(string name)
        {
            // Emptiness is checked first, so Get's non-empty assertion is never reached with a
            // null or empty name.
            return string.IsNullOrEmpty(name) ? null : Get(name);
        }

        public bool Contains(string name)
        {
            // Unlike GetOrNull, a null name makes the dictionary throw ArgumentNullException.
            return viewModels.ContainsKey(name);
        }

        private HierarchicalBindingSourceDescriptionViewModel
            Save(string name, HierarchicalBindingSourceDescriptionViewModel viewModel,
                HierarchicalBindingSourceDescriptionViewModel parentViewModel)
        {
            Assert.IsFalse(viewModels.ContainsKey(name), "Existing entries cannot be overwritten.");

            if (parentViewModel != null)
            { 
                    parentViewModel.Children.Add(viewModel);
            }
            viewModels.Add(name, viewModel);

            return viewModel;
        }
    }
}
