/*
 * Reads presentation metadata for a type from the first DesignerPresentationAttribute found,
 * including attributes inherited from base classes. Display and group names try a resource
 * assembly first, then the localization helper, and fall back to the type's simple name. The font
 * getters return the attribute values unchanged, and return an empty string only when the type is
 * null or has no attribute.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Resources;
using Peldevio.ApplicationFramework.Common.Utilities;
using Core.Component.Api.ComponentModel;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Designer
{
	public static class DesignerMetadata
	{
		private static readonly LocalizationHelper _localizationHelper = new LocalizationHelper();

		public static string GetFunctionDisplayNameFromType(Type type)
		{
			if (type == null)
				return string.Empty;

			// When a type carries several matching attributes, FirstOrDefault takes the first one
			// and the rest are ignored.
			var attribute = type.GetCustomAttributes(typeof(DesignerPresentationAttribute), true).FirstOrDefault() as DesignerPresentationAttribute;
			if (attribute != null)
			{
				// The resource lookup is used only when assembly, resource name and display name are set;
				// an empty result falls through to the localization helper.
				if (!string.IsNullOrEmpty(attribute.TextResourceAssembly) && !string.IsNullOrEmpty(attribute.TextResourceName) && attribute.FunctionDisplayName != null)
				{
					// Each call loads the assembly by name and builds a new ResourceManager;
					// GetString returns null when the key is missing, which falls through to the
					// check below.
					string testResourceValue = new ResourceManager(attribute.TextResourceName, Assembly.Load(attribute.TextResourceAssembly)).GetString(attribute.FunctionDisplayName);
					if (!string.IsNullOrEmpty(testResourceValue))
						return testResourceValue;
				}

				// The helper's result is returned as it stands, even if it is empty.
				if (attribute.FunctionDisplayName != null)
					return _localizationHelper.LookupLocalizedResourceName(type, attribute.FunctionDisplayName);
			}


			// This is reached with no attribute or a null FunctionDisplayName, so a type named
			// OrderEditor yields "OrderEditor".
			return type.Name;
		}

		public static string GetDesignerGroupFromType(Type type)
		{
			if (type == null)
				return string.Empty;

			var attribute = type.GetCustomAttributes(typeof(DesignerPresentationAttribute), true).FirstOrDefault() as DesignerPresentationAttribute;
			if (attribute != null)
			{
				if (!string.IsNullOrEmpty(attribute.TextResourceAssembly) && !string.IsNullOrEmpty(attribute.TextResourceName) && attribute.GroupDisplayName != null)
				{
					string testResourceValue = new ResourceManager(attribute.TextResourceName, Assembly.Load(attribute.TextResourceAssembly)).GetString(attribute.GroupDisplayName);
					if (!string.IsNullOrEmpty(testResourceValue))
						return testResourceValue;
				}

				if (attribute.GroupDisplayName != null)
					return _localizationHelper.LookupLocalizedResourceName(type, attribute.GroupDisplayName);
			}
			// The fallback is the type name, not an empty string, so ungrouped types each land in
			// a group of their own name.
			return type.Name;
		}

		public static string GetDesignerFontFamilyBaseUriStringFromType(Type type)
		{
			if (type == null)
				return string.Empty;

			var attribute = type.GetCustomAttributes(typeof(DesignerPresentationAttribute), true).FirstOrDefault() as DesignerPresentationAttribute;
			if (attribute != null)
				return attribute.FontFamilyBaseUriString;
			return string.Empty;
		}

		public static string GetDesignerFontFamilyNameFromType(Type type)
		{
			if (type == null)
				return string.Empty;

			var attribute = type.GetCustomAttributes(typeof(DesignerPresentationAttribute), true).FirstOrDefault() as DesignerPresentationAttribute;
			if (attribute != null)
				return attribute.FontFamilyName;
			return string.Empty;
		}

		public static string GetDesignerFontIconFromType(Type type)
		{
			if (type == null)
				return string.Empty;

			var attribute = type.GetCustomAttributes(typeof(DesignerPresentationAttribute), true).FirstOrDefault() as DesignerPresentationAttribute;
			if (attribute != null)
				return attribute.FontIconUniCodeCharacter;
			return string.Empty;
		}
	}
}
