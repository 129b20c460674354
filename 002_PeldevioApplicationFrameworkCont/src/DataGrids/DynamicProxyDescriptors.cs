/*
 * Keeps the name-keyed set of property descriptors that DynamicProxy instances share, both to
 * resolve members and to find dependent properties.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Peldevio.ApplicationFramework.Controls.DataGrids
{
    public class DynamicProxyDescriptors
    {
        private readonly Dictionary<string, PropertyDescriptor> _descriptorsDictionary;

        public DynamicProxyDescriptors(IEnumerable<PropertyDescriptor> pds)
        {
            _descriptorsDictionary = new Dictionary<string, PropertyDescriptor>();

            foreach (var pd in pds)
                AddPropertyDescriptor(pd);
        }

        public Dictionary<string, PropertyDescriptor> PropertyDescriptorsDictionary
        {
            get { return _descriptorsDictionary; }
        }

        public void AddPropertyDescriptor(PropertyDescriptor pd)
        {
            // Adding a descriptor equal to one already stored does nothing, but a different
            // descriptor under a name already taken throws ArgumentException, so each name maps to
            // one descriptor.
            if (PropertyDescriptorsDictionary.ContainsKey(pd.Name))
            {
                if (!PropertyDescriptorsDictionary.Values.Contains(pd))
                {
                    throw new System.ArgumentException(string.Format("Foutief geconfigureerd attribuut [PropertyDescriptor]", pd.Name));
                }
            }

            if (!PropertyDescriptorsDictionary.ContainsKey(pd.Name))
            {
                PropertyDescriptorsDictionary.Add(pd.Name, pd);
            }
        }

        public void RemovePropertyDescriptor(PropertyDescriptor pd)
        {
            // Removes the entry keyed by the descriptor's name, and only when an equal descriptor
            // is stored; otherwise nothing changes.
            if (PropertyDescriptorsDictionary.ContainsValue(pd))
                PropertyDescriptorsDictionary.Remove(pd.Name);
        }
    }
}
