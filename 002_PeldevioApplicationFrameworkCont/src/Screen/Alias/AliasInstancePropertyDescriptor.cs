/*
 * Exposes one named entry of an AliasInstance's Values list as a property, so a property grid or
 * data binding can read and write alias values by name. GetValue and SetValue both use the first
 * entry whose Name equals this descriptor's Name.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Controls.Screen.Alias
{
    public class AliasInstancePropertyDescriptor<TComponentType> : PropertyDescriptor
    {
        public AliasInstancePropertyDescriptor(string name)
            : base(name, null)
        {
        }

        public override bool CanResetValue(object component)
        {
            // Always false, so ResetValue is never expected to do anything.
            return false;
        }

        public override Type ComponentType
        {
            get { return typeof(TComponentType); }
        }

        public override object GetValue(object component)
        {
            var aliasInstance = component as AliasInstance;
            // A component that isn't an AliasInstance, or has no Values list, reads as null
            // instead of throwing.
            if (aliasInstance == null || aliasInstance.Values == null)
            {
                return null;
            }

            var value = aliasInstance.Values.FirstOrDefault(a => a.Name.Equals(Name));
            if (value != null)
            {
                return value.Value;
            }

            return null;
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override Type PropertyType
        {
            get { return typeof(object); }
        }

        public override void ResetValue(object component)
        {
        }

        public override void SetValue(object component, object value)
        {
            var stringValue = value as string;
            var aliasInstance = component as AliasInstance;
            // Only strings are stored. Setting the int 5 is ignored because "value as string" is
            // null.
            if ((IsReadOnly) || aliasInstance == null || stringValue == null)
            {
                return;
            }

            var foundItem = aliasInstance.Values.FirstOrDefault(a => a.Name.Equals(Name));
            if (foundItem == null)
            {
                // A name with no matching entry is dropped silently; SetValue never adds entries.
                return;
            }

            foundItem.Value = stringValue;
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
    }
}
