namespace Peldevio.ApplicationFramework.Controls.DataItemBrowseControl
{
    using Core.Controls.Api.Bindings.DataSources;
    using Peldevio.ApplicationFramework.Common.Data;
    using Peldevio.ApplicationFramework.Common.Utilities.Assertion;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The base class of the view model for a <see cref="BindingSourceDescription"/>
    /// </summary>
    public abstract class BindingSourceDescriptionViewModelBase : NotifyPropertyChanged, IEquatable<BindingSourceDescriptionViewModelBase>
    {
        /// <summary>
        /// Equality and hashing both read FullName from this description, so view models wrapping
        /// different description objects with the same full name count as equal.
        /// </summary>
        private readonly BindingSourceDescription bindingSourceDescription;

        /// <summary>
        /// Gets the name of the <see cref="BindingSourceDescription"/>
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// Gets a value indicating whether the <see cref="BindingSourceDescription"/> matches a filter string
        /// </summary>
        /// <param name="filter">The filter string</param>
        /// <returns>A value indicating whether the <see cref="BindingSourceDescription"/> matches a filter string</returns>
        public abstract bool IsMatch(string filter);

        /// <summary>
        /// Initializes a new instance of the <see cref="BindingSourceDescriptionViewModelBase"/> class.
        /// </summary>
        /// <param name="bindingSourceDescription">The <see cref="BindingSourceDescription"/> to be represented by the view model.</param>
        protected BindingSourceDescriptionViewModelBase(BindingSourceDescription bindingSourceDescription)
        {
            // Every member below dereferences the description, so a null one is rejected here at
            // construction.
            Assert.IsNotNull(bindingSourceDescription, nameof(bindingSourceDescription));
            this.bindingSourceDescription = bindingSourceDescription;
        }

        /// <summary>
        /// Gets the full name of the <see cref="BindingSourceDescription"/> (the name including the full path to it).
        /// </summary>
        public string FullName => this.bindingSourceDescription.FullName;

        /// <summary>
        /// Gets the original name without any modified aliases.
        /// </summary>
        public string DisplayName => this.bindingSourceDescription.DisplayName;

        /// <summary>
        /// Gets a value indicating whether <see cref="BindingSourceDescription"/> supports expressions.
        /// </summary>
        public bool SupportsExpressions => this.bindingSourceDescription.SupportsExpressions;

        /// <summary>
        /// Gets the <see cref="BindingSourceDescription"/> represented by the view model.
        /// </summary>
        public BindingSourceDescription BindingSourceDescription => this.bindingSourceDescription;

        #region Implementation of IEquatable<in BindingSourceDescriptionViewModel>

        /// <summary>
        /// Determines whether the specified object is equal to another object.
        /// </summary>
        /// <param name="other">The other object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        public bool Equals(BindingSourceDescriptionViewModelBase other)
        {
            // This uses the overloaded == operator, which goes through the default comparer and
            // does not call back into this method for a null operand.
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The comparison is ordinal and case-sensitive, and it ignores the concrete subclass
            // and Name. Two view models of different types with the same full name are equal.
            return this.FullName == other.FullName;
        }
        #endregion

        #region Overrides of Object

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="other">The object to compare with the current object. </param>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        public override bool Equals(object other)
        {
            // An object of any other type becomes null through the cast and so compares unequal.
            return this.Equals(other as BindingSourceDescriptionViewModelBase);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current Object.
        /// </returns>
        public override int GetHashCode()
        {
            // This must agree with Equals, so it hashes the same FullName that Equals compares.
            return this.FullName.GetHashCode();
        }

        /// <summary>
        /// Implements equality operator
        /// </summary>
        /// <param name="objectA">left part of equation</param>
        /// <param name="objectB">right part of equation</param>
        /// <returns>true if both objects are equal. Otherwise false.</returns>
        public static bool operator ==(BindingSourceDescriptionViewModelBase objectA, BindingSourceDescriptionViewModelBase objectB)
        {
            // The default comparer returns true when both operands are null and false when only
            // one is. Otherwise it calls the typed Equals, so == and Equals always agree.
            return EqualityComparer<BindingSourceDescriptionViewModelBase>.Default.Equals(objectA, objectB);
        }

        /// <summary>
        /// Implements unequality operator
        /// </summary>
        /// <param name="objectA">left part of equation</param>
        /// <param name="objectB">right part of equation</param>
        /// <returns>true if both objects are unequal. Otherwise false.</returns>
        public static bool operator !=(BindingSourceDescriptionViewModelBase objectA, BindingSourceDescriptionViewModelBase objectB)
        {
            return !(objectA == objectB);
        }
        #endregion
    }
}
