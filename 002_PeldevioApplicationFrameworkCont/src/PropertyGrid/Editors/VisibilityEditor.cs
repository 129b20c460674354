/*
 * Gives visibility properties an inline editor through Editors.VisibilityEditorKey, with no other
 * behaviour.
 */
using System.Windows.Controls.WpfPropertyGrid;

namespace Peldevio.ApplicationFramework.Controls.PropertyGrid.Editors
{
	public class VisibilityEditor : PropertyEditor
	{
		public VisibilityEditor()
		{
			this.InlineTemplate = Editors.VisibilityEditorKey;
		}
	}
}
