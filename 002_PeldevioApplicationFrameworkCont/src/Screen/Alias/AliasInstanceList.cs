/*
 * Holds a list of AliasInstance items owned by a component. Through ITypedList, it gives bound
 * grids a column set built at runtime. The columns are the ordinary AliasInstance properties, a
 * Name column that renames through a name service, and one column per alias value name found on
 * the first item. The static constructor reads the base descriptor set once.
 */
using System.ComponentModel;
using System.Linq;
using Peldevio.ApplicationFramework.Common.Collections;
using Peldevio.ApplicationFramework.Controls.Screen.Alias;
using Peldevio.ApplicationFramework.Controls.Screen.CrossReference;

namespace Peldevio.ApplicationFramework.Controls.Screen.Alias
{
    public class AliasInstanceList : OwnedList<AliasInstance>, ITypedList
    {
        /// <summary>
        /// Shared by all lists and never changed after the static constructor, so each call builds
        /// its own collection from it.
        /// </summary>
        static readonly PropertyDescriptorCollection _propertyDescriptors;
            
        static AliasInstanceList()
        {
            _propertyDescriptors = TypeDescriptor.GetProperties(typeof(AliasInstance));
        }

        public AliasInstanceList(IComponent owner)
            : base(owner)
        {
        }

        #region ITypedList Members

        protected virtual PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            // Values is left out so the raw list is not shown as one column. Name is dropped
            // because a rename-aware descriptor is added in its place.
            var descriptorCollection = new PropertyDescriptorCollection(
                _propertyDescriptors.OfType<PropertyDescriptor>()
                    .Where(a => a.Name != nameof(AliasInstance.Values) && a.Name != "Name").ToArray());

            // The plain Name from TypeDescriptor is left out above; this one renames through the
            // name service.
            descriptorCollection.Add(new AliasInstanceNamePropertyDescriptor());

            // An empty list gets only the fixed columns.
            if (this.Count == 0) return descriptorCollection;

            // Value columns come only from the first item, so every item is expected to carry the
            // same value names. For example, a first item with values "Min" and "Max" yields
            // columns Min and Max. Null names are skipped.
            var values = this.FirstOrDefault().Values;
            foreach (var v in values.Select(a => a.Name))
            {
                if (v != null)
                {
                    descriptorCollection.Add(
                        new AliasInstancePropertyDescriptor<AliasInstance>(v));
                }
            }

            return descriptorCollection;
        }

        protected virtual string GetListName(PropertyDescriptor[] listAccessors)
        {
            // The list name is always "AliasInstance", whatever listAccessors holds.
            return typeof(AliasInstance).Name;
        }

        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            // The explicit interface members delegate to the protected virtual methods, so
            // subclasses can override the column set.
            return GetItemProperties(listAccessors);
        }

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
        {
            return GetListName(listAccessors);
        }

        #endregion
    }
}
