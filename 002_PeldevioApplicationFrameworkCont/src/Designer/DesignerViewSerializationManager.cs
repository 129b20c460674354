#region |  Using region  |

using System.Collections.Generic;

using Core.Api.Service;

using Peldevio.ApplicationFramework.Interfaces;

#endregion

namespace Peldevio.ApplicationFramework.Controls.Designer
{
    // This class handles the serialization/deserialization of the Properties we need to load
    public class DesignerViewSerializationManager
    {
        #region    |  Methods region  |

        /// <summary>
        /// Lazily creates the one shared instance on first call; the check is unguarded, so two
        /// threads racing here could each load the settings file.
        /// </summary>
        public static DesignerViewSerializationManager Instance()
        {
            if(m_serializationManager == null)
            {
                m_serializationManager = new DesignerViewSerializationManager();
            }

            return m_serializationManager;
        }

        protected DesignerViewSerializationManager()
        {
            // Settings are read once, at construction, so later calls see the in-memory list
            // rather than the file.
            LoadPropertiesFromFile();
        }

        public void AddProperty(string propertyIdentifierName, bool value)
        {
            DesignerViewPropertyContainer foundPropertyContainer = null;

            // Identifier names are matched exactly; the first match wins, so the list keeps one
            // entry per name when only this method adds entries.
            foreach(DesignerViewPropertyContainer property in m_propertyList)
            {
                if(property.IdentifierName == propertyIdentifierName)
                {
                    foundPropertyContainer = property;
                    break;
                }
            }

            if(foundPropertyContainer != null)
            {
                foundPropertyContainer.PropertyValue = value;
            } // didn't find the property, add it now
            else
            {
                m_propertyList.Add(new DesignerViewPropertyContainer(propertyIdentifierName, value));
            }

            // Every add or update writes the whole list back at once, so no change waits for a
            // later save.
            SaveSettings();
        }

		/// <summary>
		/// In the UserSettings.XML, multiple rootDesignerTypeNames exist
		/// but we do not want to show properties from Objects created in the previous project. <-Although the property name is retained
		/// So this function will return items that has the same userSettingIdentifierName as the root designer object that is created
		/// </summary>
		public List<DesignerViewPropertyContainer> FindPropertyValues(string rootDesignerTypeName)
        {  
			List<DesignerViewPropertyContainer> listOfProperties = new List<DesignerViewPropertyContainer>();
          
            foreach(DesignerViewPropertyContainer property in m_propertyList) //<- the entire lists of user properties from UserSettings.XML
            {
				// Contains matches the type name anywhere in the identifier, so a type name that
				// is part of a longer one also matches its entries.
				if(property.IdentifierName.Contains(rootDesignerTypeName))
				{
					// Replace removes every occurrence, not just the prefix; "Root.Show" with root
					// "Root" gives ".Show", then "Show" once the period is trimmed.
					string identifierNameWithoutRootTypeName = property.IdentifierName.Replace(rootDesignerTypeName, string.Empty);
                    //Replacing the identifierName directly breaks the logic
                    identifierNameWithoutRootTypeName = identifierNameWithoutRootTypeName.TrimStart(CharConstants.period);
                    // New containers are returned, so changing them never alters the stored
                    // settings.
                    listOfProperties.Add(new DesignerViewPropertyContainer(identifierNameWithoutRootTypeName, property.PropertyValue));
				}
            }

            return listOfProperties;
        }

        // function to do actual deserialization
        public void LoadPropertiesFromFile() 
        {
            IFileSettingsService fileSettingsService = ServiceContainerCF.GetServiceSafe<IFileSettingsService>();

            if(fileSettingsService != null)
            {
                m_propertyList = fileSettingsService.LoadUserSettings<List<DesignerViewPropertyContainer>>();
            }

            // A missing service or an empty or unreadable file leaves an empty list, so callers
            // never get null.
            if(m_propertyList == null)
            {
                m_propertyList = new List<DesignerViewPropertyContainer>();
            }
        }

        // function to serialize our property collection
        private void SaveSettings()
        {
            IFileSettingsService fileSettingsService = ServiceContainerCF.GetServiceSafe<IFileSettingsService>();

            // Without the settings service, changes stay in memory only and are lost when the
            // designer closes.
            if(fileSettingsService != null)
            {
                fileSettingsService.SaveUserSettings(m_propertyList);
            }
        }
        #endregion

        #region    |  Field region  |

        private List<DesignerViewPropertyContainer> m_propertyList;
        private static DesignerViewSerializationManager m_serializationManager;

        #endregion
    }
}
