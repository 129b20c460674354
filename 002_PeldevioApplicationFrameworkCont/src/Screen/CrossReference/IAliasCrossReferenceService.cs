using Peldevio.ApplicationFramework.Controls.Screen.Alias;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Screen.CrossReference
{
	/// <summary>
	/// Service in charge of updating alias related cross reference information.
	/// </summary>
	public interface IAliasCrossReferenceService
	{
		/// <summary>
		/// Attempt to rename alias instance
		/// </summary>
		/// <param name="designerHost">The designer host used to get services</param>
		/// <param name="aliasInstance">The alias instance to rename</param>
		/// <param name="oldName">The old alias member name</param>
		/// <param name="newName">The new alias member name</param>
		/// <returns>True if renamed successfully.</returns>
		bool TryRenameAliasInstance(Core.Component.Api.Design.IPeldevioDesignerHost designerHost, AliasInstance aliasInstance, string oldName, string newName);

		/// <summary>
		/// Update alias cross reference on a data item reference item.
		/// </summary>
		/// <param name="referenceItem">The data item reference item that has alias enabled flag</param>
		/// <param name="aliasInstance">Alias instance that used to substitute the alias tokens</param>
		/// <param name="oldName">Old alias name that used to update the reference item</param>
		/// <param name="newName">New alias name that used to update the reference item</param>
		void UpdateDataItemReferences(IAliasDataItemReferenceItem referenceItem, AliasInstance aliasInstance, string oldName, string newName);
	}
}
