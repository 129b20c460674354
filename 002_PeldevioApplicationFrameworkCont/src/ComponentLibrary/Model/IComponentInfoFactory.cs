using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
	/// <summary>
	/// Interface responsible for creating IComponentInfo instances.
	/// </summary>
	public interface IComponentInfoFactory
	{
		/// <summary>
		/// Create an IComponentInfo instance based on a file.
		/// </summary>
		/// <param name="fileName">File name to use when creating the IComponentInfo instance.</param>
		/// <returns>An IComponentInfo instance based on the provided file.</returns>
		IComponentInfo CreateFromFile(string fileName);

		/// <summary>
		/// Create a component out of a file, copy it to one of the categories of the Component Library, and if the file is a V1 file, try to create a V2 file
		/// </summary>
		/// <param name="sourceFile">The source file to load from</param>
		/// <param name="componentCategory">The category to load into</param>
		/// <returns>The newly created instance</returns>
		IComponentInfo CreateCopyFromFile(string sourceFile, IComponentCategory componentCategory);

		/// <summary>
		/// Create a single vector component out of a file into the user files category, if the file is a ShapeSet file, try to create a SymbolSet instead
		/// </summary>
		/// <param name="symbolName">The name to give to the component</param>
		/// <param name="symbolPath">The path of the source file to load from</param>
		/// <param name="newSymbolPath">The path of the file in the user folder</param>
		/// <returns>True if created, false if file missing</returns>
		bool TryCreateVectorComponent(string symbolName, string symbolPath, out string newSymbolPath);

		/// <summary>
		/// Create an IComponentInfo instance based on some text.
		/// </summary>
		/// <param name="text">Text to use when creating the IComponentInfo instance.</param>
		/// <param name="componentCategory">The ComponentCategory to associate with the new component.</param>
		/// <returns>An IComponentInfo instance based on the provided text.</returns>
		IComponentInfo CreateFromText(string text, IComponentCategory componentCategory);

		/// <summary>
		/// Create a new file out of the Screen Data Object, into the category, and create an IComponentInfo instance based on the path.
		/// </summary>
		/// <param name="screenDataObject">The Screen Data Object to save</param>
		/// <param name="componentCategory">The ComponentCategory to associate with the new component.</param>
		/// <returns>An IComponentInfo instance based on the newly saved file.</returns>
		IComponentInfo CreateFromObjectAndSave(IScreenDataObject screenDataObject, IComponentCategory componentCategory);
	}
}
