/*
 * Exposes an AliasDefinition's Name as a writable string property. Reads return the stored name.
 * Writes are handed to the INameService resolved from ServiceContainerCF, which carries out the
 * rename instead of the descriptor assigning it. Reset is not supported, and ShouldSerializeValue
 * reports true for every component.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Peldevio.ApplicationFramework.Controls.Screen.Alias;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Screen.CrossReference
{
    public class AliasDefinitionNamePropertyDescriptor : PropertyDescriptor
    {
        public AliasDefinitionNamePropertyDescriptor()
            : base("Name", new Attribute[0])
        {

        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override object GetValue(object component)
        {
            // The direct cast requires an AliasDefinition component and throws for anything else.
            AliasDefinition alias = (AliasDefinition) component;
            return alias.Name;
        }

        public override void ResetValue(object component)
        {
            throw new NotSupportedException();
        }

        public override void SetValue(object component, object value)
        {
            AliasDefinition alias = (AliasDefinition) component;
            // A null current name is sent to the service as an empty string.
            string oldName = alias.Name ?? string.Empty;

            // A non-string value throws at this cast, while null passes through as a null new
            // name.
            string newName = (string)value;
            // The argument order is the object, then the new name, then the old name.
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
                return typeof(AliasDefinition);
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
