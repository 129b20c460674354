namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Peldevio.ApplicationFramework.Common.Behaviors;
    using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
    using Core.Controls.Api.Bindings.DataSources;

    /// <summary>
    /// Class which encapsulates the <see cref="BindingSourceDescription"/>. This class will be used for populating the tree view under the Data Item Browser.
    /// </summary>
    public class HierarchicalBindingSourceDescriptionViewModel : BindingSourceDescriptionViewModelBase, ITreeViewItem
    {
        #region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="HierarchicalBindingSourceDescriptionViewModel"/> class.
        /// </summary>
        /// <param name="bindingSourceDescription">Binding source description</param>
        /// <param name="name">Name to display</param>
        /// <param name="parent">Parent node</param>
        public HierarchicalBindingSourceDescriptionViewModel(BindingSourceDescription bindingSourceDescription, string name, ITreeViewItem parent = null)
            : base(bindingSourceDescription)
        {
            this.m_Name = name;
            this.parent = parent;
            // Children start empty and are filled by whoever builds the tree, so a new node always
            // has a list to add to and to search in IsMatch.
            this.children = new List<HierarchicalBindingSourceDescriptionViewModel>();
        }

        /// <summary>
        /// This virtual binding source description class will be used for the virtual nodes created within the function browser  which actually doesnot hold any source .
        /// </summary>
        private class VirtualBindingSourceDescription : BindingSourceDescription
        {
            public VirtualBindingSourceDescription(string name)
            {
                // A virtual node must have a non-empty name, because its full name and display
                // name are built from it.
                Assert.IsNotNullOrEmpty(name, nameof(name));
                this.Name = name;
                // The "$" prefix on the full name marks a virtual node that has no real source
                // behind it; the plain name is still used for Name and DisplayName.
                this.FullName = "$" + name;
                this.DisplayName = name;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HierarchicalBindingSourceDescriptionViewModel"/> class.
        /// This ctor is used to create a virtual binding source description and initialize this class.
        /// </summary>
        /// <param name="fullName">Virtual fullname</param>
        /// <param name="name">Name</param>
        /// <param name="parent">Parent node</param>
        public HierarchicalBindingSourceDescriptionViewModel(string fullName, string name, ITreeViewItem parent)
            : this(new VirtualBindingSourceDescription(fullName), name, parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HierarchicalBindingSourceDescriptionViewModel"/> class.
        /// This ctor is used to create a virtual binding source description and initialize this class.
        /// </summary>
        /// <param name="name">Virtual name</param>
        /// <param name="parent">Parent node</param>
        public HierarchicalBindingSourceDescriptionViewModel(string name, ITreeViewItem parent)
            : this(new VirtualBindingSourceDescription(name), name, parent)
        {
        }

        #endregion

        #region Props

        /// <summary>
        /// Gets the displayed name.
        /// </summary>
        public override string Name
        {
            get { return this.m_Name; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// This method will check the filter text then check the node is contain filter text.
        /// </summary>
        /// <param name="filter">Search filter</param>
        /// <returns>True for is match or False for is not match</returns>
        public override bool IsMatch(string filter)
        {
            // The test is a case-insensitive substring match on the display name in the current
            // culture, so "temp" matches "Temperature1".
            if (this.DisplayName.IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0)
            {
                // Expanding a matching node also expands every ancestor through the IsExpanded
                // setter, which reveals the match in the tree.
                this.IsExpanded = true;
                return true;
            }

            // Any() stops at the first child that matches, so later siblings are neither tested
            // nor expanded. A leaf with no children and no match returns false.
            return this.Children.Any(f => f.IsMatch(filter));
        }

        #endregion

        #region ITreeViewItem Members

        /// <summary>
        /// Gets the child nodes.
        /// </summary>
        public List<HierarchicalBindingSourceDescriptionViewModel> Children
        {
            get { return this.children; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is selected.
        /// </summary>
        public bool IsSelected
        {
            get { return this.isSelected; }
            set
            {
                // The parent is expanded only when the value actually changes to true, so setting
                // true again does nothing.
                if (this.SetAndFirePropertyChanged(() => this.IsSelected, ref this.isSelected, value))
                {
                    if (this.IsSelected)
                    {
                        if (this.parent != null)
                        {
                            this.parent.IsExpanded = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is expanded.
        /// </summary>
        public bool IsExpanded
        {
            get { return this.isExpanded; }
            set
            {
                // Unlike IsSelected, the parents are expanded even when the value did not change,
                // so the walk goes up to the root on every true assignment.
                this.SetAndFirePropertyChanged(() => this.IsExpanded, ref this.isExpanded, value);
                if (value)
                {
                    if (this.parent != null)
                    {
                        // Collapsing a node with false does not touch its parent, so only
                        // expansion travels up the tree.
                        this.parent.IsExpanded = true;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the parent node.
        /// </summary>
        public ITreeViewItem Parent
        {
            get { return this.parent; }
        }

        #endregion

        #region Fields

        private readonly List<HierarchicalBindingSourceDescriptionViewModel> children;
        private readonly string m_Name;
        private readonly ITreeViewItem parent;
        private bool isExpanded;
        private bool isSelected;

        #endregion
    }
}
