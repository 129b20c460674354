using System.Collections.Generic;

namespace Peldevio.ApplicationFramework.Controls.ComponentLibrary.Model
{
	/// <summary>
	/// Interface representing a category in the Component Library.
	/// </summary>
	public interface IComponentCategory
	{
		/// <summary>
		/// Gets the name of the category.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Get the file system path for the category.
		/// </summary>
		string FileSystemPath { get; }

		/// <summary>
		/// Gets whether the category is read-only.
		/// </summary>
		bool IsReadOnly { get; }

		/// <summary>
		/// Gets whether the category monitors any new file arrivals.
		/// </summary>
		bool IsMonitored { get; }

		/// <summary>
		/// Gets whether the category will always import the raw file content
		/// </summary>
		bool ForceRawFileImport { get; }

		/// <summary>
		/// Gets the collection of the sub-categories of the category.
		/// </summary>
		IEnumerable<IComponentCategory> SubCategories { get; }

		/// <summary>
		/// Gets whether the category is available on headless.
		/// </summary>
		bool IsAvailableOnHeadless { get; }

		/// <summary>
		/// Gets whether a file is a supported file format for the category.
		/// </summary>
		/// <param name="fileName">File name of the file to check.</param>
		/// <returns>True if the file is supported for the category.</returns>
		bool IsSupportedFileFormat(string fileName);
	}
}
