using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace Peldevio.ApplicationFramework.Common.MultiLanguage
{
    /// <summary>
    /// Lets an editor work on copies of an object's items (curves, series ...): Initialize copies them, and Apply,
    /// once the edited copies are the object's items, binds the object's texts again, making texts for new items.
    /// </summary>
    public class MultiLanguageEditClonesHelper
    {
        private readonly DependencyObject m_Owner;
        private readonly List<object> m_Clones = new List<object>();

        public MultiLanguageEditClonesHelper(DependencyObject owner)
        {
            m_Owner = owner;
        }

        public void Initialize(IEnumerable items)
        {
            m_Clones.Clear();
            if (items != null)
                m_Clones.AddRange(items.Cast<object>().Select(Copy));
        }

        public IEnumerable<T> GetClones<T>()
        {
            return m_Clones.OfType<T>();
        }

        /// <summary>The items are now the object's (the edited copies): its texts are bound to them.</summary>
        public void Apply(IEnumerable items)
        {
            m_Clones.Clear();
            if (m_Owner != null)
                new MultiLanguagePropertyBinder().Bind(m_Owner, null, true);
        }

        /// <summary>The item's own copy (ICloneable), else a new item with its writable properties.</summary>
        private static object Copy(object item)
        {
            ICloneable cloneable = item as ICloneable;
            if (cloneable != null)
                return cloneable.Clone();
            object copy = Activator.CreateInstance(item.GetType());
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(item).Cast<PropertyDescriptor>().Where(p => !p.IsReadOnly))
                property.SetValue(copy, property.GetValue(item));
            return copy;
        }
    }
}
