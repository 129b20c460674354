using Core.Component.Api.ComponentModel;
using Core.Controls.Api.Bindings.DataSources;
using Peldevio.ApplicationFramework.Common.Collections;
using Peldevio.ApplicationFramework.Common.Designer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Peldevio.ApplicationFramework.Common.Utilities;
using Peldevio.ApplicationFramework.Controls.Screen.CrossReference;
using Core.Api.GlobalReference;
using Core.Api.Service;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Screen.Alias
{
    /// <summary>
    /// Class to store the base information supporting aliases.
    /// </summary>
    public class AliasDefinition : DesignerItemBase
    {
        #region [== Private Variables ==]
        private string dataType;
        private string m_Description;
        private string defaultValue;
        #endregion

        /// <summary>
        /// Creates a default <see cref="AliasDefinition"/> with the specified name.
        /// </summary>
        /// <param name="name">The name of the newly created definition.</param>
        /// <returns>A new <see cref="AliasDefinition"/> with the specified parameters.</returns>
        public static AliasDefinition CreateDefaultDefinition(string name)
        {
            // A new definition defaults to System.Int16 with no default value, so its DataType is
            // "System.Int16", the full type name that DataTypeDisplayName converts back and forth.
            return new AliasDefinition()
            {
                Name = name,
                DataType = typeof(System.Int16).ToString(),
                DefaultValue = null
            };
        }

        #region [== IAliasDefinition Members ==]

        /// <summary>
        /// 	The data type of this Alias.
        /// </summary>
        public string DataType
        {
            get
            {
                return dataType;
            }
            set
            {
                // Change notification fires only on an actual change, so assigning the same string
                // again raises no event.
                if (dataType != value)
                {
                    dataType = value;
                    FirePropertyChanged("DataType");
                }
            }
        }

        /// <summary>
        /// 	The description of this Alias.
        /// </summary>
        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                if (m_Description != value)
                {
                    m_Description = value;
                    FirePropertyChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// 	The default value for this Alias 
        /// </summary>
        public string DefaultValue
        {
            get
            {
                return defaultValue;
            }
            set
            {
                if (defaultValue != value)
                {
                    defaultValue = value;
                    FirePropertyChanged("DefaultValue");
                }
            }
        }
        #endregion
      
        /// <summary>
        /// True whenever the check cannot be made (no reference service, or no global data item
        /// under the DefaultValue name); false only when a resolved item's converted type name
        /// differs from DataType.
        /// </summary>
        public bool IsDefaultValueDataTypeMatchingDataType
        {
            get
            {
                IGlobalReferenceService service = ServiceContainerCF.GetServiceSafe<IGlobalReferenceService>();

                if (service == null)
                {
                    return true;
                }

                // DefaultValue is treated as the name of a global data item here, so a literal
                // default value that names no item counts as matching.
                var obj = service.GetObject<IGlobalDataItemBase>(defaultValue);
                if (obj == null)
                {
                    return true;
                }

                // Compares by exact string equality against the full type name held in DataType,
                // e.g. "System.Int16".
                return obj.GlobalDataTypeOrDataTypeIfDefault.ConvertFromBEDATATYPE().ToString().Equals(dataType);
            }
        }

        /// <summary>
        /// Hidden from designer serialization because it is derived from DataType; only DataType
        /// needs to be persisted.
        /// </summary>
        [PeldevioDesignerSerializationVisibility(PeldevioDesignerSerializationVisibility.Hidden)]
        public string DataTypeDisplayName
        {
            get { return AliasDataTypeHelper.GetDisplayNameFromFullName(dataType); }
            set
            {
                // Setting the display name writes through DataType, so the full type name is
                // stored and DataType's change notification fires.
                DataType = AliasDataTypeHelper.GetTypeBasedOnName(value).ToString();
            }
        }

        /// <summary>
        ///   Returns the name of the property.
        /// </summary>
        /// <returns>Name of the property.</returns>
        public string GetDependencyPropertyName()
        {
            // For a definition named "Speed" this returns "SpeedProperty".
            return Name + "Property";
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // Hash and equality both depend only on Name, with an ordinal comparison, so two
            // definitions with the same name are equal whatever their type or default. Renaming a
            // definition while it sits in a hashed collection breaks lookups there.
            return Name != null ? Name.GetHashCode() : 0;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <returns>
        /// True if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="obj">The object to compare with the current object. </param>
        /// <filterpriority>2</filterpriority>
        public override bool Equals(object obj)
        {
            var alias = obj as AliasDefinition;
            return alias != null && string.Equals(alias.Name, this.Name, StringComparison.Ordinal);
        }
    }

    /// <summary>
    /// Provides a list holding aliases and the instances.
    /// </summary>
    public class AliasDefinitions : OwnedList<AliasDefinition>, ITypedList
    {
        /// <summary>
        /// Static and built once, so every AliasDefinitions list shares the same descriptors for as
        /// long as the process runs.
        /// </summary>
        private static PropertyDescriptorCollection propertyDescriptors;

        public AliasDefinitions(IComponent owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Creates a new default alias instance for this screen.
        /// </summary>
        /// <returns>The new <see cref="AliasInstance" />.</returns>
        public virtual AliasInstance CreateDefaultInstance()
        {
            // Every new instance gets the same fixed name; nothing here makes names unique.
            return new AliasInstance
                {
                    Name = "New Instance",
                    Values = CreateValueListFromDefinitions()
                };


        }

        private AliasValueList CreateValueListFromDefinitions()
        {
            var valueList = new AliasValueList();
            // One value per definition, in list order; an empty list yields an instance with no
            // values.
            foreach (var item in this)
            {
                // Value starts equal to DefaultValue and IsDefault is set, so the instance follows
                // the definition's defaults until a value is edited.
                var aValue = new AliasValue
                {
                    Name = item.Name,
                    Value = item.DefaultValue,
                    DefaultValue = item.DefaultValue,
                    IsDefault = true
                };
                valueList.Add(aValue);
            }

            return valueList;
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return typeof(AliasDefinition).Name;
        }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            if (propertyDescriptors == null)
            {
                // add custom property descriptors, these 'properties' don't exist as properties on the object
                var list = new List<PropertyDescriptor>
                    {
                        new AliasDefinitionNamePropertyDescriptor()
                    };

                // add base type property descriptors
                list.AddRange(TypeDescriptor.GetProperties(typeof(AliasDefinition)).OfType<PropertyDescriptor>().Where(d => d.Name != "DataType"));


                // generate a new list of PropertyDescriptors from the array
                propertyDescriptors = new PropertyDescriptorCollection(list.ToArray());
            }

            return propertyDescriptors;
        }
    }
}
