namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl
{
    using System.Collections.Generic;
    using Peldevio.ApplicationFramework.Common.Behaviors;
    using Core.Controls.Api.Bindings.DataSources;

    /// <summary>
    /// Simple object which encapsulates basic binding source description with parent child hierarchy
    /// </summary>
    public class BindingSourceDescriptionViewModel : BindingSourceDescriptionViewModelBase
    {
        #region Fields

        /// <summary>
        /// One view model per description, shared by every caller. Entries stay until ClearCache is
        /// called and the next Create runs, so the descriptions stay referenced until then.
        /// </summary>
        private static readonly Dictionary<BindingSourceDescription, BindingSourceDescriptionViewModel> BindingSourceCache;
        private static bool useCache;

        #endregion


        #region Construction

        /// <summary>
        /// Static init
        /// </summary>
        static BindingSourceDescriptionViewModel()
        {
            BindingSourceCache = new Dictionary<BindingSourceDescription, BindingSourceDescriptionViewModel>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BindingSourceDescriptionViewModel"/> class.
        /// </summary>
        /// <param name="bindingSourceDescription">Binding source description</param>
        private BindingSourceDescriptionViewModel(BindingSourceDescription bindingSourceDescription)
            : base(bindingSourceDescription)
        {
        }
        #endregion

        #region Props

        /// <summary>
        /// Gets or sets a value indicating whether the cache is to be cleared on the next creation.
        /// </summary>
        private static bool UseCache { get => useCache; set => useCache = value; }

        #endregion

        #region Overrides

        /// <summary>
        /// Gets the displayed name.
        /// </summary>
        public override string Name
        {
            get { return this.BindingSourceDescription.Name; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is match.
        /// </summary>
        public override bool IsMatch(string filter)
        {
            // Uses the same case-insensitive substring rule as the tree nodes, but does not expand
            // anything.
            return this.DisplayName.IndexOf(filter, System.StringComparison.CurrentCultureIgnoreCase) < 0 ? false : true;
        }

        #endregion

        #region Static methods

        /// <summary>
        /// Marks the cache to be cleared on the next creation.
        /// </summary>
        public static void ClearCache()
        {
            // Clearing is deferred. The dictionary is emptied only on the next Create, and until
            // then the old entries are still held in memory.
            UseCache = true;
        }

        /// <summary>
        /// Creates the specified binding source description.
        /// </summary>
        /// <param name="bindingSourceDescription">Binding source description.</param>
        /// <returns>Instance of <see cref="BindingSourceDescriptionViewModel"/>.</returns>
        public static BindingSourceDescriptionViewModel Create(BindingSourceDescription bindingSourceDescription)
        {
            // After ClearCache, the first Create empties the cache and always builds a new
            // instance, even for a description that was cached before.
            if (UseCache)
            {
                UseCache = false;
                BindingSourceCache.Clear();
            }
            else if (BindingSourceCache.ContainsKey(bindingSourceDescription))
            {
                return BindingSourceCache[bindingSourceDescription];
            }

            var returnValue = new BindingSourceDescriptionViewModel(bindingSourceDescription);
            // Add is safe here because the key is either missing or the dictionary was just
            // cleared. A null description makes the dictionary throw.
            BindingSourceCache.Add(bindingSourceDescription, returnValue);
            return returnValue;
        }

        #endregion
    }
}
