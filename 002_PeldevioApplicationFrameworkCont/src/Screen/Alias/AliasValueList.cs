#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Common.Utilities.PropertyChangeHelpers;
#endregion


namespace Peldevio.ApplicationFramework.Controls.Screen.Alias
{
    /// <summary>
    /// AliasValueList represents the values used for an alias.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling"), 
     SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "AliasValueList")]
    public class AliasValueList : Collection<AliasValue>, ICloneable, INotifyPropertyChanged
    {
        #region INotifyProperty Changed

        /// <summary>
        /// The NotifyPropertyChangedHelper that encapsulate the notifications required by the INotifyPropertyChanged interface.
        /// </summary>
        protected NotifyPropertyChangedHelperCF m_NotifyPropertyChangedHelper;

        /// <summary>
        /// This fires the PropertyChanged event.  Call this method from the decendent when the value of a property has changed.
        /// </summary>
        /// <param name="propertyName">The property name to signal as changed.</param>
        protected void FirePropertyChanged(string propertyName)
        {
            m_NotifyPropertyChangedHelper.FirePropertyChanged(propertyName);
        }

        /// <summary>
        /// This event is fired off when a property's value changes that is used for dynamic updating through data binding mechanisms.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            add { m_NotifyPropertyChangedHelper.PropertyChanged += value; }
            remove { m_NotifyPropertyChangedHelper.PropertyChanged -= value; }
        }

        /// <summary>
        /// Explicit interface implementation forwards to the protected event so binding code can
        /// subscribe through INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }

        #endregion


        /// <summary>
        /// Initializes a new instance of the AliasValueList class.
        /// </summary>
        public AliasValueList()
        {
            m_NotifyPropertyChangedHelper = new NotifyPropertyChangedHelperCF(this);
        }


        /// <summary>
        /// Clones the AliasValueList, including all AliasValues.
        /// </summary>
        /// <returns>A new AliasValueList that represents a clone of the AliasValueList.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public object Clone()
        {
            var clone = new AliasValueList();
            clone.AddRange(this.Select(item => ((AliasValue)item.Clone())));
            return clone;
        }


        /// <summary>
        /// Inserts an item into the list at a specified index.
        /// </summary>
        /// <param name="index">The index in the list where the item will be inserted.</param>
        /// <param name="item">The actual AliasValue to insert into the list.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected override void InsertItem(int index, AliasValue item)
        {
            // Duplicate check is by Name, not reference; a duplicate is dropped without an
            // exception and without a Count notice.
            if (Contains(item) == false)
            {
                // Subscribing before insertion means every held item forwards its property changes
                // through this list.
                item.PropertyChanged += OnAliasValuePropertyChanged;

                base.InsertItem(index, item);

                FirePropertyChanged("Count");
            }
        }


        /// <summary>
        /// Removes an item from list of items by the list index.
        /// </summary>
        /// <param name="index">The index of the item to remove.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected override void RemoveItem(int index)
        {
            var item = this[index];

            // The item is always in the list by index, so this check passes; unsubscribing keeps
            // removed values from still raising notices here.
            if (Contains(item))
            {
                this[index].PropertyChanged -= OnAliasValuePropertyChanged;
                
                base.RemoveItem(index);

                FirePropertyChanged("Count");
            }
        }


        /// <summary>
        /// Forwards the child's property name unchanged, so listeners cannot tell which item
        /// changed from the name alone.
        /// </summary>
        private void OnAliasValuePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            FirePropertyChanged(e.PropertyName);
        }


        /// <summary>
        /// Hides Collection.Contains; two null Names count as equal, so only one unnamed value can
        /// be held.
        /// </summary>
        private bool Contains(AliasValue item)
        {
            return this.Any(aliasValue => (aliasValue.Name == null ? item.Name == null : aliasValue.Name.Equals(item.Name)));
        }
    }
}
