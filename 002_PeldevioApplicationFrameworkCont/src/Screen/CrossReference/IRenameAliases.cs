using Peldevio.ApplicationFramework.Controls.Screen.Alias;
using Peldevio.ApplicationFramework.Interfaces;
using System.ComponentModel.Design;

namespace Peldevio.ApplicationFramework.Controls.Screen.CrossReference
{
	/// <summary>
	/// Interface for renaming aliases in alias constants.
	/// </summary>
	public interface IRenameAliases
	{
		/// <summary>
		/// Rename aliases in alias constants
		/// </summary>
		/// <param name="designerHost">The designer host used to get services</param>
		/// <param name="alias">The alias definition to rename</param>
		/// <param name="oldName">The old alias name</param>
		/// <param name="newName">The new alias name</param>
		void Rename(Core.Component.Api.Design.IPeldevioDesignerHost designerHost, AliasDefinition alias, string oldName, string newName);
	}
}
