/*
 * Stores the expand destination folder saved as user settings.
 */
namespace Peldevio.ApplicationFramework.Controls.ProjectManager
{
	public class ExpandCompressedProjectSettings
	{
		public string DestinationFolderPath { get; set; }
	}
}
