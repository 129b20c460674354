/*
 * Inline property editor that shows the media player file browse template in the grid row.
 */
using System.Windows.Controls.WpfPropertyGrid;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors;

public class MediaPlayerFileBrowseEditor : PropertyEditor
{
	public MediaPlayerFileBrowseEditor()
	{
		base.InlineTemplate = Editors.MediaPlayerFileBrowseEditorKey;
	}
}
