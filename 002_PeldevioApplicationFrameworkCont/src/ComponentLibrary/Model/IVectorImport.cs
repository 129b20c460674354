using Peldevio.ApplicationFramework.Controls.Symbol;
using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
	/// <summary>
	/// Interface for importing vector files
	/// </summary>
	internal interface IVectorImport
	{
		/// <summary>
		/// Create a single vector component out of a file into the user files category, if the file is a ShapeSet file, try to create a SymbolSet instead
		/// </summary>
		/// <param name="symbolName">The name to give to the component</param>
		/// <param name="symbolPath">The path of the source file to load from</param>
		/// <param name="newSymbolPath">The symbol created from the file in the user folder</param>
		/// <param name="sharedFilesPath">The path of the shared vector files folder</param>
		/// <returns>True if created, false if file missing</returns>
		bool TryCreateVectorComponent(string symbolName, string symbolPath, out SymbolViewbox newSymbolPath, List<string> sharedFilesPath);
	}
}
