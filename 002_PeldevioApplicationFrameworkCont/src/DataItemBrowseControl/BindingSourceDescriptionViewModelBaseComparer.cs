namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl
{
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Controls;
    using Peldevio.ApplicationFramework.Common.Behaviors;
    using Peldevio.ApplicationFramework.Common.Utilities;
    using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
    using Peldevio.ApplicationFramework.Interfaces;

    /// <summary>
    /// Comparer which sorts a list of binding source description view models based on the Name
    /// </summary>
    public class BindingSourceDescriptionViewModelBaseComparer : ICustomComparer, IComparer
    {
        private string m_PropertyName;
        private ListSortDirection m_SortDirection;

        #region Props
        /// <summary>
        /// Gets or sets the name of the property.
        /// </summary>
        /// <value>
        /// The name of the property.
        /// </value>
        public string PropertyName
        {
            get
            {
                return this.m_PropertyName;
            }

            set
            {
                this.m_PropertyName = value;
            }
        }

        /// <summary>
        /// Gets or sets the sort direction.
        /// </summary>
        /// <value>
        /// The sort direction.
        /// </value>
        public ListSortDirection SortDirection
        {
            get
            {
                return this.m_SortDirection;
            }

            set
            {
                this.m_SortDirection = value;
            }
        }
        #endregion

        /// <summary>
        /// Compares view models based on the name
        /// </summary>
        /// <param name="x">The first view model to compare</param>
        /// <param name="y">The second view model to compare</param>
        /// <returns>
        /// The alphanumeric comparison result of the names, negated for descending sort direction
        /// </returns>
        public int Compare(object x, object y)
        {
            // Only sorting by "Name" is supported; any other property name fails the assertion.
            Assert.IsTrue(this.PropertyName == "Name", "This comparer work only for name property");
            BindingSourceDescriptionViewModelBase bindingSourceDescriptionViewModelBaseX = x as BindingSourceDescriptionViewModelBase;
            BindingSourceDescriptionViewModelBase bindingSourceDescriptionViewModelBaseY = y as BindingSourceDescriptionViewModelBase;

            // Two objects that are not view models compare equal; otherwise a non-view-model sorts
            // before a view model.
            if (bindingSourceDescriptionViewModelBaseX == null)
            {
                if (bindingSourceDescriptionViewModelBaseY == null)
                {
                    return 0;
                }
            }

            if (bindingSourceDescriptionViewModelBaseX == null)
            {
                return -1;
            }

            if (bindingSourceDescriptionViewModelBaseY == null)
            {
                return 1;
            }

            // Alphanumeric comparison orders names with numbers naturally, for example "Tag2"
            // before "Tag10", if AlphaNumericStringComparer does numeric ordering.
            int result = new AlphaNumericStringComparer().Compare(bindingSourceDescriptionViewModelBaseX.Name, bindingSourceDescriptionViewModelBaseY.Name);

            if (this.SortDirection == ListSortDirection.Descending)
            {
                // Negating the result reverses the order for a descending sort, including where
                // the null cases end up.
                return -1 * result;
            }

            return result;
        }
    }
}
