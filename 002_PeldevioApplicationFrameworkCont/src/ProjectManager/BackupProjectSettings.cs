/*
 * Stores the backup destination path saved as user settings.
 */
namespace Peldevio.ApplicationFramework.Controls.ProjectManager
{
	public class BackupProjectSettings
	{
		public string DestinationFilePath { get; set; }
	}
}
