/*
 * Represents a named designer item that holds a list of alias values. It re-raises the list's
 * property changes as its own, so bindings notice edits made inside the list. Identity rests on
 * Name alone: Equals and GetHashCode compare only the name, so two instances with the same name
 * are equal whatever their values. Clone uses a private copy constructor that copies the name and
 * a cloned value list. CreateAliasInstanceCF builds the CF counterpart by converting each value
 * into an array element.
 */
using System.ComponentModel;
using System.Linq;
using Peldevio.ApplicationFramework.Common.Alias.Entities;
using Peldevio.ApplicationFramework.Common.Designer;
using Peldevio.ApplicationFramework.Controls.Screen.Alias;
using Peldevio.ApplicationFramework.Controls.Screen.CrossReference;
namespace Peldevio.ApplicationFramework.Controls.Screen.Alias
{
    /// <summary>
    /// AliasInstance
    /// </summary>
    public sealed class AliasInstance
        : DesignerItemBase, System.ICloneable
    {
        /// <summary>
        /// The list is initialized at declaration, so both constructors start with one. Only the
        /// public constructor subscribes to this initial list.
        /// </summary>
        private AliasValueList m_values = new AliasValueList();

        /// <summary>
        /// AliasInstance
        /// </summary>
        public AliasInstance()
        {
            m_values.PropertyChanged += InnerArrayPropertyChanged;
        }

        /// <summary>
        /// Values is assigned through the setter. The setter detaches from the fresh declared list,
        /// which was never subscribed here, attaches to the cloned list, and raises a Values
        /// change.
        /// </summary>
        private AliasInstance(AliasInstance instance)
        {
            Name = instance.Name;
            Values = (AliasValueList)instance.Values.Clone();
        }

        /// <summary>
        /// Values
        /// </summary>
        public AliasValueList Values
        {
            get => m_values;
            set
            {
                // Returning early on the same reference avoids subscribing the handler twice and
                // raising a redundant notification.
                if (value == m_values)
                    return;

                if (m_values != null)
                    m_values.PropertyChanged -= InnerArrayPropertyChanged;

                m_values = value;
                // The setter expects a non-null list, because subscribing to a null value throws
                // here.
                m_values.PropertyChanged += InnerArrayPropertyChanged;
                this.FirePropertyChanged(nameof(this.Values));
            }
        }

        private void InnerArrayPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The inner property name is forwarded unchanged, so listeners see the list's change
            // as a change on this instance.
            this.FirePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Clone
        /// </summary>
        public object Clone()
        {
            return new AliasInstance(this);
        }

        /// <summary>
        /// Equals
        /// </summary>
		public override bool Equals(object obj)
		{
            if (!(obj is AliasInstance)) return false;
            return (obj as AliasInstance).Name == this.Name;
		}

        /// <summary>
        /// GetHashCode
        /// </summary>
		public override int GetHashCode()
		{
            // Hashing uses only Name, to stay consistent with Equals. A null Name throws here.
            return this.Name.GetHashCode();
		}

        /// <summary>
        /// CreateAliasInstanceCF
        /// </summary>
        public AliasInstanceCF CreateAliasInstanceCF()
        {
            var alias = new AliasInstanceCF() {Name = this.Name};
            // Each value converts itself, and the results are stored as an array in the list's
            // order.
            alias.Values = this.Values.Select((a) => a.CreateAliasValueCF()).ToArray();

            return alias;
        }
    }
}
