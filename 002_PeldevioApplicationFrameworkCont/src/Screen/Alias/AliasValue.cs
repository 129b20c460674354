#region Using Directives

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Peldevio.ApplicationFramework.Attributes;
using Peldevio.ApplicationFramework.Common.Alias.Entities;
using Core.Component.Api.ComponentModel;
#endregion


namespace Peldevio.ApplicationFramework.Controls.Screen.Alias
{
    /// <summary>
    /// The AliasValue class holds one name / value pair.
    /// </summary>
    public class AliasValue : AliasBaseCF, ICloneable
    {
        private bool m_IsChanged;
        private string m_Name;
        private string m_Value;

        private string m_defaultValue = null;
        private bool m_IsDefault;

        /// <summary>
        /// Gets / sets the name of this value.
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }


        /// <summary>
        /// Gets / sets the currently used value for this name / value pair.
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            // Only the first assignment after a non-null value keeps IsDefault; every later one
            // clears it, even when the new value equals the current one.
            [SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
            set
            {
                // The first assignment, or any while the value is still null, leaves IsDefault
                // untouched so setting the initial value does not mark the value as edited.
                if (m_IsChanged && m_Value != null)
                {
                    IsDefault = false;
                }

                // Set before the equality check so that repeating the same value still counts as a
                // change for the next assignment.
                m_IsChanged = true;
                if (m_Value == value)
                {
                    return;
                }

                m_Value = value;
                FirePropertyChanged("Value");
            }
        }

        /// <summary>
        /// Gets or sets the default value.
        /// </summary>
        [PeldevioDesignerSerializationVisibility(PeldevioDesignerSerializationVisibility.Hidden), ForceProjectSerialization]
        public string DefaultValue
        {
            get
            {
                return m_defaultValue;
            }
            // When the value is currently the default it follows the new default; IsDefault is
            // restored afterwards because the Value setter may have cleared it.
            set
            {
                m_defaultValue = value;
                FirePropertyChanged("DefaultValue");

                if (IsDefault)
                {
                    Value = value;
                    IsDefault = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is default.
        /// </summary>
        [PeldevioDesignerSerializationVisibility(PeldevioDesignerSerializationVisibility.Hidden), ForceProjectSerialization]
        public bool IsDefault
        {
            get { return m_IsDefault; }
            set
            {
                if (m_IsDefault == value)
                {
                    return;
                }

                m_IsDefault = value;

                FirePropertyChanged("IsDefault");
            }
        }

        /// <summary>
        /// Initializes a new instance of the AliasValue class.
        /// </summary>
        public AliasValue()
        {
            IsDefault = false;
        }

        /// <summary>
        /// Resets the value of the AliasValue to the DefaultValue.
        /// </summary>
        public void ResetToDefault()
        {
            Value = DefaultValue;
            IsDefault = true;
        }

        /// <summary>
        /// Can be called to retrieve a clone of the AliasValue class.
        /// </summary>
        /// <returns>A clone of the AliasValue.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public object Clone()
        {
            return new AliasValue
            {
                Name = Name,
                Value = Value,
                DefaultValue = DefaultValue,
                IsDefault = IsDefault
            };
        }

        /// <summary>
        /// Creates an instance of an AliasValueCF based on this AliasValue class.
        /// </summary>
        /// <returns>an instance of the AliasValueCF</returns>
        public AliasValueCF CreateAliasValueCF()
        {
            return new AliasValueCF(Name, Value);
        }
    }
}
