/*
 * Exposes an AliasInstance's Name as a writable string column. Writes are not applied to the
 * instance directly. Instead they go to the INameService taken from ServiceContainerCF, which
 * performs the rename. Resetting is not supported, and the value is always reported as needing
 * serialization.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Peldevio.ApplicationFramework.Controls.Screen.Alias;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Screen.Alias
{
    public class AliasInstanceNamePropertyDescriptor : PropertyDescriptor
    {
        public AliasInstanceNamePropertyDescriptor()
            : base("Name", new Attribute[0])
        {

        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override object GetValue(object component)
        {
            // The component must be an AliasInstance, because the direct cast throws otherwise.
            AliasInstance alias = (AliasInstance) component;
            return alias.Name;
        }

        public override void ResetValue(object component)
        {
            throw new NotSupportedException();
        }

        public override void SetValue(object component, object value)
        {
            AliasInstance alias = (AliasInstance) component;
            // A missing old name is passed as an empty string, so the service never receives null
            // for it.
            string oldName = alias.Name ?? string.Empty;

            string newName = (string)value;
            // The value must be a string or null, because other types fail the cast. The service
            // is called with the new name before the old one.
            ServiceContainerCF.GetService<INameService>().RenameObject(alias, newName, oldName);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return true;
        }

        public override Type ComponentType
        {
            get
            {
                return typeof(AliasInstance);
            }
        }

        public override bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public override Type PropertyType
        {
            get
            {
                return typeof(string);
            }
        }
    }
}
